/*
 * Lets the player drag this object with the mouse, keeping the grabbed point under the cursor, and
 * sets levelpassed to 1 when a Man-tagged collider enters it.
 */
using UnityEngine;

public class Pickup : MonoBehaviour
{
	
	private Vector3 screenPoint;
	private Vector3 offset;
	private Vector3 curScreenPoint;
	private Vector3 curPosition;
	void OnMouseDown()
	
	{
		// The screen depth is kept so that dragging stays in the same plane from the camera.
		screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
		
		// Grabbing 0.5 units left of the centre keeps the centre 0.5 units right of the cursor for
		// the whole drag.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)); Cursor.visible = false;
	
	}

	void OnMouseDrag()
	
	{

		curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		
		curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		transform.position = curPosition;
		
	}
	
	void OnMouseUp()
	
	{
		Cursor.visible = true;
		
	}

 void OnTriggerEnter ( Collider thing) 
		
		{
			if (thing.tag == "Man") Globals.levelpassed = 1;
			
		}
		}
