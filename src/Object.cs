using UnityEngine;

[System.Serializable]
public class Object : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// Movement halts while Player.paused is not 0; at 0 the obstacle moves 5.4 units per
		// second left.
		if(Player.paused == 0)
		{
			Vector3 pos = transform.position;
			pos.x -= 5.4f * Time.deltaTime;
			transform.position = pos;
		}
		// At 5.4 units per second, reaching x -70 removes the object.
		if(!(transform.position.x >= -70)) Destroy(gameObject);
	}
} //class
