// Stand-in for Unity's engine (UnityEngine): vectors, rotations, transforms, time and physics.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 down { get { return new Vector3(0, -1, 0); } }
		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }
		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		// Degrees about z, then x, then y, as Unity turns them.
		public static Quaternion Euler(float x, float y, float z)
		{
			return Axis(0, 1, 0, y) * Axis(1, 0, 0, x) * Axis(0, 0, 1, z);
		}

		static Quaternion Axis(float x, float y, float z, float degrees)
		{
			float half = degrees * Mathf.PI / 360, s = (float)Math.Sin(half);
			return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion p = q * new Quaternion(v.x, v.y, v.z, 0) * new Quaternion(-q.x, -q.y, -q.z, q.w);
			return new Vector3(p.x, p.y, p.z);
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Abs(float f) { return Math.Abs(f); }
		public static float Round(float f) { return (float)Math.Round(f); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public static class Time
	{
		// A fixed step: each frame is a sixtieth of a second.
		public static float deltaTime { get { return 1f / 60; } }
	}

	// A child's position follows its parent's; rotations are each object's own.
	public class Transform : Component
	{
		Vector3 local;
		Transform above;
		internal readonly List<Transform> children = new List<Transform>();
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return above; }
			set
			{
				Vector3 world = position;
				if (above != null) above.children.Remove(this);
				above = value;
				if (above != null) above.children.Add(this);
				position = world;
			}
		}

		public Transform root { get { return above == null ? this : above.root; } }
		public Vector3 position
		{
			get { return above == null ? local : above.position + local; }
			set { local = above == null ? value : value - above.position; }
		}
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		// Along the object's own axes.
		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
		public Vector3 TransformPoint(Vector3 point) { return position + rotation * point; }
	}

	public class Collider : Component
	{
	}

	// A box, centre and size in the object's space, its sides along the world's axes.
	public class BoxCollider : Collider
	{
		public Vector3 center, size = new Vector3(1, 1, 1);

		internal Vector3 Min { get { return transform.position + center - size * 0.5f; } }
		internal Vector3 Max { get { return transform.position + center + size * 0.5f; } }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Collider collider;
	}

	public static class Physics
	{
		internal static HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

		static List<BoxCollider> Boxes()
		{
			List<BoxCollider> boxes = new List<BoxCollider>();
			foreach (GameObject o in Host.objects)
				foreach (Component c in o.components)
					if (c is BoxCollider box && !box.destroyed) boxes.Add(box);
			return boxes;
		}

		// Sends OnTriggerEnter to both objects of a pair of boxes that start to overlap, and
		// OnTriggerExit when they stop.
		internal static void Step()
		{
			List<BoxCollider> boxes = Boxes();
			HashSet<(BoxCollider, BoxCollider)> now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Count; i++)
			{
				Vector3 a0 = boxes[i].Min, a1 = boxes[i].Max;
				for (int j = i + 1; j < boxes.Count; j++)
				{
					Vector3 b0 = boxes[j].Min, b1 = boxes[j].Max;
					if (a0.x < b1.x && b0.x < a1.x && a0.y < b1.y && b0.y < a1.y && a0.z < b1.z && b0.z < a1.z)
						now.Add((boxes[i], boxes[j]));
				}
			}
			foreach ((BoxCollider a, BoxCollider b) in now)
				if (!touching.Contains((a, b))) Tell(a, b, "OnTriggerEnter");
			foreach ((BoxCollider a, BoxCollider b) in touching)
				if (!now.Contains((a, b))) Tell(a, b, "OnTriggerExit");
			touching = now;
		}

		static void Tell(BoxCollider a, BoxCollider b, string message)
		{
			if (a.destroyed || b.destroyed) return;
			foreach (Component c in a.gameObject.components.ToArray()) Host.Send(c, message, b);
			foreach (Component c in b.gameObject.components.ToArray()) Host.Send(c, message, a);
		}

		// The nearest box that the ray enters within its distance; a box holding the origin is passed over.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float nearest = distance;
			foreach (BoxCollider box in Boxes())
			{
				float enter = 0, leave = float.MaxValue;
				if (!Slab(origin.x, direction.x, box.Min.x, box.Max.x, ref enter, ref leave)
					|| !Slab(origin.y, direction.y, box.Min.y, box.Max.y, ref enter, ref leave)
					|| !Slab(origin.z, direction.z, box.Min.z, box.Max.z, ref enter, ref leave)
					|| enter <= 0 || enter > nearest) continue;
				nearest = enter;
				hitInfo.point = origin + direction * enter;
				hitInfo.collider = box;
			}
			return hitInfo.collider != null;
		}

		static bool Slab(float from, float along, float min, float max, ref float enter, ref float leave)
		{
			if (along == 0) return from > min && from < max;
			float t0 = (min - from) / along, t1 = (max - from) / along;
			enter = Math.Max(enter, Math.Min(t0, t1));
			leave = Math.Min(leave, Math.Max(t0, t1));
			return enter <= leave;
		}
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	// A wheel: the scene sets its size, suspension and rpm; the ground under it comes from a ray.
	public class WheelCollider : Component
	{
		public Vector3 center;
		public float radius = 0.5f, suspensionDistance = 0.3f, steerAngle, rpm;
		Vector3? last;

		// True with the ground's point when the ground is in reach; the sideways slip is how fast
		// the wheel moved along its own right since the last call, in units a second.
		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit();
			Vector3 centre = transform.TransformPoint(center);
			Vector3 moved = last.HasValue ? centre - last.Value : new Vector3();
			last = centre;
			RaycastHit ground;
			if (!Physics.Raycast(centre, -transform.up, out ground, suspensionDistance + radius)) return false;
			hit.point = ground.point;
			hit.sidewaysSlip = Vector3.Dot(moved, transform.right) / Time.deltaTime;
			return true;
		}
	}
}
