// A stand-in for the Unity engine, not the engine itself: raycasts against collider boxes, and
// simple box physics for rigidbodies.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Physics
	{
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

		/// <summary>Finds the nearest collider box in the running scene that the ray meets.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.PositiveInfinity;
			foreach (GameObject go in Engine.scene)
			{
				Collider box = go.collider;
				if (box == null) continue;
				float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float half = box.size[i] / 2, centre = go.transform.position[i], o = ray.origin[i], d = ray.direction[i];
					if (d == 0)
					{
						if (Math.Abs(o - centre) > half) exit = float.NegativeInfinity;
						continue;
					}
					float a = (centre - half - o) / d, b = (centre + half - o) / d;
					enter = Math.Max(enter, Math.Min(a, b));
					exit = Math.Min(exit, Math.Max(a, b));
				}
				if (enter <= exit && enter >= 0 && enter < nearest)
				{
					nearest = enter;
					hitInfo.transform = go.transform;
				}
			}
			return hitInfo.transform != null;
		}

		/// <summary>
		/// Moves each rigidbody that isn't kinematic by its velocity, pushes it out of the boxes it
		/// then overlaps along x or y, whichever is shallower, and sends OnCollisionEnter to both
		/// sides of each contact that begins.
		/// </summary>
		internal static void Step()
		{
			List<Collider> boxes = Engine.scene.Select(go => go.collider).Where(box => box != null).ToList();
			HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
			foreach (Collider box in boxes)
			{
				Rigidbody body = box.rigidbody;
				if (body == null || body.isKinematic) continue;
				Vector3 position = box.transform.position, velocity = body.velocity;
				for (int i = 0; i < 3; i++) position[i] += velocity[i] * Time.deltaTime;
				foreach (Collider other in boxes)
				{
					Vector3 overlap = box.Overlap(position, other);
					if (other == box || overlap.x <= 0 || overlap.y <= 0 || overlap.z <= 0) continue;
					int axis = overlap.x < overlap.y ? 0 : 1;
					position[axis] += position[axis] < other.transform.position[axis] ? -overlap[axis] : overlap[axis];
					velocity[axis] = 0;
				}
				box.transform.position = position;
				body.velocity = velocity;
				foreach (Collider other in boxes)
				{
					Vector3 overlap = box.Overlap(position, other);
					if (other != box && overlap.x >= -0.01f && overlap.y >= -0.01f && overlap.z >= -0.01f) touching.Add((box, other));
				}
			}
			foreach ((Collider a, Collider b) in touching.Except(contacts).ToList())
			{
				Engine.Send(a.gameObject, "OnCollisionEnter", new Collision(b));
				Engine.Send(b.gameObject, "OnCollisionEnter", new Collision(a));
			}
			contacts = touching;
		}
	}
}
