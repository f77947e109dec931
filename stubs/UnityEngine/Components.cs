// Stand-in for the Unity engine's built-in components and assets (Rigidbody, Animator, AudioSource,
// Camera, colliders, renderers, Material, Texture, UnityEngine.UI.Text). They keep the values the
// scripts set; Rigidbody keeps the velocity its forces give and the host moves it each fixed step;
// Animator keeps the state that Play or the host set. Nothing is drawn or heard.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool useGravity = true;

		/// <summary>A continuous force applied over one fixed step.</summary>
		public void AddForce(Vector3 force)
		{
			velocity += force * (Time.fixedDeltaTime / mass);
		}

		public void AddRelativeForce(Vector3 force)
		{
			AddForce(transform.rotation * force);
		}

		public void AddRelativeForce(float x, float y, float z)
		{
			AddRelativeForce(new Vector3(x, y, z));
		}

		/// <summary>Host: moves the body one fixed step.</summary>
		public void Step(float dt)
		{
			if (useGravity)
			{
				velocity += new Vector3(0f, -9.81f, 0f) * dt;
			}
			transform.position += velocity * dt;
		}
	}

	public struct AnimatorStateInfo
	{
		private readonly string state;

		public AnimatorStateInfo(string state)
		{
			this.state = state;
		}

		public bool IsName(string name) => state == name;
	}

	public class Animator : Behaviour
	{
		public string state = "";

		/// <summary>As in the engine, an Animator on a switched-off object does not play.</summary>
		public void Play(string stateName)
		{
			if (gameObject.activeInHierarchy)
			{
				state = stateName;
			}
		}

		/// <summary>A switched-off Animator reports no state: switching it off sets it back to its default, and it does not play.</summary>
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo(state);
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		/// <summary>As in the engine: the first enabled camera on an active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.All)
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled && go.activeInHierarchy && go.tag == "MainCamera")
					{
						return c;
					}
				}
				return null;
			}
		}

		/// <summary>No projection is rebuilt: a screen point maps one to one from the camera's position.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position + position;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class CapsuleCollider : Collider
	{
	}

	public class Collision
	{
		public Collider collider;

		public GameObject gameObject => collider?.gameObject;

		public Transform transform => collider?.transform;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class MeshRenderer : Renderer
	{
	}

	public class TrailRenderer : Renderer
	{
		public float time = 5f;
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
