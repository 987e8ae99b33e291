// Stand-in for the Unity engine's built-in components. Nothing is drawn, played or simulated beyond
// what the scripts read back: a renderer's box, a collider's box, a falling body, and whether a
// sound or particle system plays.
namespace UnityEngine
{
	public class Renderer : Component
	{
		// The sprite's size before the object's scale: the scene gives it, 1x1 if not.
		public Vector2 size = new Vector2 (1, 1);
		public int sortingOrder;

		public Bounds bounds { get { return Box (transform, size); } }

		internal static Bounds Box (Transform transform, Vector2 size)
		{
			Vector3 s = transform.lossyScale;
			Vector3 half = new Vector3 (System.Math.Abs (size.x * s.x) / 2, System.Math.Abs (size.y * s.y) / 2, 0);
			return new Bounds { min = transform.position - half, max = transform.position + half };
		}
	}

	public class Collider2D : Behaviour
	{
		internal Bounds box {
			get {
				Renderer renderer = GetComponent<Renderer> ();
				return Renderer.Box (transform, renderer != null ? renderer.size : new Vector2 (1, 1));
			}
		}
	}

	public class BoxCollider2D : Collider2D
	{
	}

	public class BoxCollider : Behaviour
	{
	}

	// Falls under gravity from the frame it is added.
	public class Rigidbody2D : Component
	{
		float velocity;

		internal void Fall ()
		{
			velocity -= 9.81f * Time.deltaTime;
			transform.position = transform.position + new Vector3 (0, velocity * Time.deltaTime, 0);
		}
	}

	[RequireComponent (typeof(Renderer))]
	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	// A one-to-one camera: a screen point is the world point.
	public class Camera
	{
		public static Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			return position;
		}
	}
}
