// Stand-in for the Unity engine (not Unity itself): objects, components and the messages the engine
// sends them by name (Awake, OnEnable, Start, Update, OnDisable, OnDestroy, SendMessage).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aLive = a, bLive = b;
			if (!aLive || !bLive) return aLive == bLive;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Gives the short type name, as "Cube (GameObject)", while Unity gives the full one, "Cube
		/// (UnityEngine.GameObject)".
		/// </summary>
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			GameObject copy = source.CloneHierarchy(null, map);
			copy.name = source.name + "(Clone)";
			foreach (Object o in map.Values) if (o is Component) ((Component)o).RemapReferences(map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.RunActivation();
			return original is GameObject ? copy : map[original];
		}

		public static void Destroy(Object obj)
		{
			// Destroys at once and runs OnDisable and OnDestroy now, while Unity waits until the
			// current frame's update is over.
			if (!obj) return;
			GameObject go = obj as GameObject;
			if (go != null) { go.DestroyHierarchy(); return; }
			Component c = (Component)obj;
			// A Transform is silently kept here, while Unity refuses and logs an error.
			if (c is Transform) return;
			c.Destroy();
			c.gameObject.components.Remove(c);
		}

		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }

		public static Object[] FindObjectsOfType(Type type)
		{
			return GameObject.scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
				.Where(c => type.IsInstanceOfType(c)).ToArray();
		}
	}

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool _activeSelf = true;

		/// <summary>
		/// Any string is accepted here, while Unity throws when a tag is not defined in its tag
		/// list.
		/// </summary>
		public string tag = "Untagged";
		/// <summary>
		/// Any int is accepted here, while Unity allows only layers 0 to 31.
		/// </summary>
		public int layer;
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			scene.Add(this);
		}

		public bool activeSelf { get { return _activeSelf; } }
		public bool activeInHierarchy
		{
			get { return _activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (_activeSelf == value) return;
			_activeSelf = value;
			RunActivation();
		}

		// Sends Awake, OnEnable and OnDisable to the behaviours below this object whose state changed.
		internal void RunActivation()
		{
			foreach (GameObject g in Hierarchy().ToList())
			{
				foreach (Component c in g.components.ToList())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null || b.destroyed) continue;
					if (!g.activeInHierarchy) { b.Refresh(); continue; }
					if (!b.awoken) { b.awoken = true; b.Invoke("Awake"); }
					b.Refresh();
				}
			}
		}

		internal IEnumerable<GameObject> Hierarchy()
		{
			yield return this;
			foreach (Transform child in transform.children.ToList())
				foreach (GameObject g in child.gameObject.Hierarchy()) yield return g;
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type t in new[] { r.m_Type0, r.m_Type1 })
					if (t != null && GetComponent(t) == null) AddComponent(t);
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && activeInHierarchy)
			{
				b.awoken = true;
				b.Invoke("Awake");
				b.Refresh();
			}
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }
		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => {
				for (Type t = c.GetType(); t != null; t = t.BaseType) if (t.Name == type) return !c.destroyed;
				return false;
			});
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public static GameObject Find(string name)
		{
			string[] path = name.Trim('/').Split('/');
			return scene.FirstOrDefault(g => g.activeInHierarchy && g.MatchesPath(path, path.Length - 1));
		}

		bool MatchesPath(string[] path, int index)
		{
			if (name != path[index]) return false;
			if (index == 0) return true;
			return transform.parent != null && transform.parent.gameObject.MatchesPath(path, index - 1);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!activeInHierarchy) return;
			bool received = false;
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
				if (!b.destroyed) received |= b.Invoke(methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
		{
			// The options argument is ignored and no receiver is required, while Unity logs an
			// error under RequireReceiver when nothing receives the message.
			foreach (GameObject g in Hierarchy().ToList()) g.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}

		internal GameObject CloneHierarchy(Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, layer = layer, _activeSelf = _activeSelf };
			map[this] = copy;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			copy.transform.SetParentLocal(parent);
			map[transform] = copy.transform;
			foreach (Component c in components)
			{
				if (c is Transform || c.destroyed) continue;
				Component clone = c.CloneFor(copy);
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (Transform child in transform.children.ToList()) child.gameObject.CloneHierarchy(copy.transform, map);
			return copy;
		}

		internal void DestroyHierarchy()
		{
			foreach (GameObject g in Hierarchy().ToList())
			{
				foreach (Component c in g.components.ToList()) c.Destroy();
				g.destroyed = true;
				scene.Remove(g);
			}
			if (transform.parent != null) transform.parent.children.Remove(transform);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }

		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Collider collider { get { return gameObject.collider; } }
		public Animation animation { get { return gameObject.animation; } }
		public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { gameObject.SendMessage(methodName, value, options); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { gameObject.BroadcastMessage(methodName, null, options); }

		internal virtual void Destroy() { destroyed = true; }

		internal virtual Component CloneFor(GameObject owner)
		{
			Component clone = (Component)MemberwiseClone();
			clone.gameObject = owner;
			return clone;
		}

		// Points the copied fields that referred into the source hierarchy at their copies.
		internal void RemapReferences(Dictionary<Object, Object> map)
		{
			for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Object value = f.GetValue(this) as Object;
					Object copy;
					if (value != null && map.TryGetValue(value, out copy)) f.SetValue(this, copy);
				}
			}
		}
	}

	public class Behaviour : Component
	{
		bool _enabled = true;
		public bool enabled { get { return _enabled; } set { _enabled = value; Refresh(); } }
		internal virtual void Refresh() { }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal object waitFor;
		internal int startFrame;
		internal float startTime;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

		internal bool Ready(bool endOfFrame)
		{
			if (waitFor is WaitForEndOfFrame) return endOfFrame || Time.frameCount > startFrame;
			if (endOfFrame || Time.frameCount <= startFrame) return false;
			if (waitFor is WaitForSeconds) return Time.time >= startTime + ((WaitForSeconds)waitFor).seconds;
			if (waitFor is WWW) return ((WWW)waitFor).isDone;
			if (waitFor is Coroutine) return ((Coroutine)waitFor).done;
			return true;
		}

		internal void Step()
		{
			if (!routine.MoveNext()) { done = true; return; }
			waitFor = routine.Current;
			if (waitFor is IEnumerator) waitFor = owner.StartCoroutine((IEnumerator)waitFor);
			startFrame = Time.frameCount;
			startTime = Time.time;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, live, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			// Starts even on an inactive object, while Unity refuses to start a coroutine there
			// and logs an error.
			var co = new Coroutine(this, routine);
			co.Step();
			if (!co.done) EngineLoop.coroutines.Add(co);
			return co;
		}

		public void StopAllCoroutines() { EngineLoop.coroutines.RemoveAll(c => c.owner == this); }

		internal override void Refresh()
		{
			bool shouldBeLive = awoken && !destroyed && enabled && gameObject.activeInHierarchy;
			if (!gameObject.activeInHierarchy) StopAllCoroutines();
			if (shouldBeLive == live) return;
			live = shouldBeLive;
			Invoke(live ? "OnEnable" : "OnDisable");
		}

		internal override void Destroy()
		{
			if (live) { live = false; Invoke("OnDisable"); }
			if (awoken) Invoke("OnDestroy");
			StopAllCoroutines();
			base.Destroy();
		}

		internal override Component CloneFor(GameObject owner)
		{
			MonoBehaviour clone = (MonoBehaviour)base.CloneFor(owner);
			clone.awoken = clone.live = clone.started = false;
			return clone;
		}

		// Calls a message method by name, public or not, with no argument or the one given.
		internal bool Invoke(string methodName, object value = null)
		{
			for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo[] methods = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == methodName && m.GetParameters().Length <= 1).OrderByDescending(m => m.GetParameters().Length).ToArray();
				if (methods.Length == 0) continue;
				MethodInfo method = methods.FirstOrDefault(m => m.GetParameters().Length == 0 || value == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(value)) ?? methods[0];
				object[] args = method.GetParameters().Length == 0 ? new object[0] : new[] { value };
				object result;
				try { result = method.Invoke(this, args); }
				catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
				if (result is IEnumerator) StartCoroutine((IEnumerator)result);
				return true;
			}
			return false;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0, m_Type1;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
		public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }
}
