/*
 * A component whose Start and Update do nothing.
 */
using UnityEngine; 

public class enemy21 : MonoBehaviour {

   
   void Start () {
   
   }
   
   void Update () {
   }
}
