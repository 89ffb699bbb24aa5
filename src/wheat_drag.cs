/*
 * When the object named front_part1 or front_part2 meets a collider tagged "cut", the code hides
 * that collider's sprite and raises a private counter.
 */
using UnityEngine;
using torvatro;

public class wheat_drag : MonoBehaviour 
{
	private int count=1;
	void Start () 
	{
		
	}

	void OnTriggerEnter(Collider col)
	{
		if(transform.name=="front_part1")
		{
			if(col.gameObject.transform.tag=="cut")
			{
				
				count++;
				col.gameObject.GetComponent<SpriteRenderer>().enabled=false;
			}
		}
		else if(transform.name=="front_part2")
		{
			if(col.gameObject.transform.tag=="cut")
			{
				
				count++;
				col.gameObject.GetComponent<SpriteRenderer>().enabled=false;
			}
		}
	}
		
}
