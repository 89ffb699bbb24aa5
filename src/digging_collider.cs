/*
 * Reacts to trigger contacts on an object named blade_3 or blade_23. When the other collider's
 * object is tagged dig, its sprite renderer is shown and count rises by one. Any other object name
 * or tag changes nothing.
 */
using UnityEngine;
using System.Collections;

public class digging_collider : MonoBehaviour
{
    /// <summary>
    /// Starts at 1, so after two dig hits on either blade it holds 3.
    /// </summary>
    int count = 1;
    // Use this for initialization
    void Start()
    {

    }
    
    // Update is called once per frame
    void Update()
    {
  
    }
    IEnumerator OnTriggerEnter(Collider col)
    {

        if (transform.name == "blade_3")
        {
            if (col.gameObject.transform.tag == "dig")
            {
                count += 1;
                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            }
        }
        else if (transform.name == "blade_23")
        {
            if (col.gameObject.transform.tag == "dig")
            {
                count += 1;
                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
            }
        }



        yield return new WaitForSeconds(1.0f);

    }

}
