// Stand-in for the Unity engine (not Unity itself): rendering, text, sound, animation, particles and
// colliders. Nothing is drawn or heard: each sound played is logged with its clip's name.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }

	public class Texture : Object
	{
		public TextureWrapMode wrapMode;
	}

	public class Texture2D : Texture { }

	public class Font : Object { }

	public class TextAsset : Object
	{
		public string text { get; set; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public Material() { name = "New Material"; }
		public Material(Material source)
		{
			name = source.name;
			mainTexture = source.mainTexture;
			colors = new Dictionary<string, Color>(source.colors);
			offsets = new Dictionary<string, Vector2>(source.offsets);
			scales = new Dictionary<string, Vector2>(source.scales);
		}

		public Texture mainTexture;
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }

		public Color GetColor(string propertyName) { Color c; return colors.TryGetValue(propertyName, out c) ? c : new Color(1, 1, 1, 1); }
		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }
		public Vector2 GetTextureOffset(string propertyName) { Vector2 v; return offsets.TryGetValue(propertyName, out v) ? v : Vector2.zero; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureScale(string propertyName) { Vector2 v; return scales.TryGetValue(propertyName, out v) ? v : Vector2.one; }
		public void SetTextureScale(string propertyName, Vector2 scale) { scales[propertyName] = scale; }
	}

	// The renderer's own materials are copies of the shared ones, made on first use as the engine does.
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		Material[] instances;

		public Material sharedMaterial
		{
			get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
			set { sharedMaterials = new[] { value }; instances = null; }
		}

		public Material[] materials
		{
			get
			{
				// Copies keep the shared material's name here, while Unity adds " (Instance)" to
				// each copy's name.
				if (instances == null) instances = sharedMaterials.Select(m => m == null ? null : new Material(m)).ToArray();
				return instances;
			}
			set { sharedMaterials = value; instances = value; }
		}

		public Material material
		{
			get { return materials.Length > 0 ? materials[0] : null; }
			set { materials = new[] { value }; }
		}

		/// <summary>
		/// True whenever the renderer is enabled and active here, while Unity's is true only while
		/// some camera renders it.
		/// </summary>
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
		/// <summary>
		/// A box at the position, sized by the scale, rather than the mesh's bounds as in Unity.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

		internal override Component CloneFor(GameObject owner)
		{
			Renderer clone = (Renderer)base.CloneFor(owner);
			clone.instances = null;
			return clone;
		}
	}

	public class TextMesh : Component
	{
		public string text = "";
		public Font font;
		public float characterSize = 1;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		bool playing;
		public AudioClip clip;
		public float volume = 1;
		/// <summary>
		/// playOnAwake plays nothing here, as no Awake reaches this class, while Unity plays the
		/// clip when the source wakes.
		/// </summary>
		public bool mute, loop, playOnAwake = true;
		public int timeSamples;
		/// <summary>
		/// Stays true after Play until Stop or Pause, while Unity's turns false when a non-looping
		/// clip ends.
		/// </summary>
		public bool isPlaying { get { return playing && clip != null; } }

		public void Play()
		{
			playing = true;
			timeSamples = 0;
			if (clip != null) Debug.Log("Sound: " + clip.name + " on " + name);
		}
		public void PlayOneShot(AudioClip clip) { if (clip != null) Debug.Log("Sound: " + clip.name + " on " + name); }
		public void Stop() { playing = false; }
		public void Pause() { playing = false; }
	}

	public class AnimationClip : Object { }
	public class AnimationState { }

	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		public bool isPlaying { get; private set; }
		public bool Play() { isPlaying = true; return true; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleEmitter : Component
	{
		public int particleCount { get; private set; }
		public void Emit() { particleCount++; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
		public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(transform.lossyScale, size)); } }
	}

	public class Collision { }
	public class Rigidbody : Component { }
	public class Camera : Behaviour { }
	public class GUIText : Behaviour { }
	public class GUISkin : Object { }

	public static class Physics
	{
		// The nearest enabled collider on the mask's layers whose bounds the ray enters within distance.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float best = distance;
			bool found = false;
			foreach (Collider c in Object.FindObjectsOfType(typeof(Collider)))
			{
				float d;
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || !c.bounds.IntersectRay(ray, out d) || d > best) continue;
				best = d;
				found = true;
				hitInfo = new RaycastHit { point = ray.GetPoint(d), distance = d, collider = c };
			}
			return found;
		}
	}
}
