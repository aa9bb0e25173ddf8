// The engine's stand-in (UnityEngine): the scene, the frame loop, messages by name, coroutines
// and Destroy, behind the members of Object.cs. The start drives it through EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		internal static readonly List<GameObject> s_objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
		static readonly List<Run> s_runs = new List<Run>();
		static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
		static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

		sealed class Run
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public string name;
			public Coroutine handle = new Coroutine();
			public object wait;
			public int frame;
			public float until;
		}

		enum Phase { Fixed, AfterUpdate, EndOfFrame }

		// ---- the frame loop ----

		internal static void Step(float seconds)
		{
			Time.Advance(seconds);
			Input.BeginFrame();
			// Start comes before the fixed step, as the engine runs it before a script's first
			// FixedUpdate.
			foreach (MonoBehaviour mb in s_behaviours.ToArray())
				if (Runs(mb) && !mb.m_started)
				{
					mb.m_started = true;
					Call(mb, "Start");
				}
			// No script's FixedUpdate is ever called, and this fixed phase runs once per step.
			// Unity calls FixedUpdate at a fixed time step, zero or more times a frame, and
			// resumes WaitForFixedUpdate after each of those steps.
			Resume(Phase.Fixed);
			Input.SendMouseEvents();
			foreach (MonoBehaviour mb in s_behaviours.ToArray())
				if (Runs(mb) && mb.m_started) Call(mb, "Update");
			Resume(Phase.AfterUpdate);
			foreach (MonoBehaviour mb in s_behaviours.ToArray())
				if (Runs(mb) && mb.m_started) Call(mb, "LateUpdate");
			ProcessDestroys();
			GUI.RunFrame(s_behaviours.Where(mb => mb.m_started && FindMethod(mb.GetType(), "OnGUI", null, false, typeof(MonoBehaviour)) != null).ToList());
			Resume(Phase.EndOfFrame);
			ProcessDestroys();
			s_behaviours.RemoveAll(mb => mb.m_destroyed);
			s_objects.RemoveAll(go => go.m_destroyed);
		}

		internal static bool Runs(MonoBehaviour mb)
		{
			return !mb.m_destroyed && mb.m_awoken && mb.enabled && mb.m_gameObject.m_active;
		}

		// ---- components ----

		internal static void Attach(GameObject go, Component c)
		{
			c.m_gameObject = go;
			go.m_components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && go.m_inScene)
			{
				s_behaviours.Add(mb);
				if (go.m_active) Wake(mb);
			}
		}

		static void Wake(MonoBehaviour mb)
		{
			if (mb.m_awoken) return;
			mb.m_awoken = true;
			Call(mb, "Awake");
			if (mb.enabled && mb.m_gameObject.m_active && !mb.m_destroyed) Call(mb, "OnEnable");
		}

		internal static void ActiveChanged(GameObject go)
		{
			if (!go.m_inScene || go.m_destroyed) return;
			foreach (Component c in go.m_components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_destroyed) continue;
				if (go.m_active)
				{
					if (!mb.m_awoken) Wake(mb);
					else if (mb.enabled) Call(mb, "OnEnable");
				}
				else
				{
					if (mb.m_awoken && mb.enabled) Call(mb, "OnDisable");
					StopCoroutines(mb, null);
				}
			}
		}

		internal static Type TypeByName(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			Type found;
			if (s_types.TryGetValue(name, out found)) return found;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				found = types.FirstOrDefault(t => (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t));
				if (found != null) break;
			}
			s_types[name] = found;
			return found;
		}

		/// <summary>A placeholder prefab (outside the scene) for a blank asset.</summary>
		internal static GameObject BlankPrefab(string name)
		{
			GameObject go = new GameObject(name, false);
			Attach(go, new Animation { m_anyClip = true });
			Attach(go, new MeshRenderer());
			Attach(go, new BoxCollider());
			System.Action<GameObject> content;
			if (name != null && EngineHost.Prefabs.TryGetValue(name, out content)) content(go);
			return go;
		}

		internal static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject dst = new GameObject(src.name, true);
			dst.layer = src.layer;
			dst.tag = src.tag;
			dst.m_active = src.m_active;
			map[src] = dst;
			map[src.transform] = dst.transform;
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			dst.transform.localScale = src.transform.localScale;
			foreach (Transform child in src.transform)
				if (!child.m_destroyed) CloneTree(child.gameObject, map).transform.SetParentKeepLocal(dst.transform);
			foreach (Component c in src.m_components)
			{
				if (c is Transform || c.m_destroyed) continue;
				Component copy = c is MonoBehaviour
					? (Component)Activator.CreateInstance(c.GetType(), true)
					: c.CloneComponent();
				copy.m_gameObject = dst;
				dst.m_components.Add(copy);
				map[c] = copy;
			}
			return dst;
		}

		/// <summary>Copies the serialized fields of cloned scripts (references into the clone
		/// point at the clone's own objects), then wakes them.</summary>
		internal static void WakeClones(Dictionary<Object, Object> map)
		{
			List<MonoBehaviour> woken = new List<MonoBehaviour>();
			foreach (KeyValuePair<Object, Object> pair in map)
			{
				MonoBehaviour src = pair.Key as MonoBehaviour;
				if (src == null) continue;
				MonoBehaviour dst = (MonoBehaviour)pair.Value;
				for (Type t = src.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					{
						if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
						object value = f.GetValue(src);
						Object o = value as Object;
						Object mapped;
						if (!(o is null) && map.TryGetValue(o, out mapped)) value = mapped;
						// A list of references (a Transform[]) is remapped item by item.
						Object[] list = value as Object[];
						if (list != null)
						{
							list = (Object[])list.Clone();
							for (int i = 0; i < list.Length; i++)
								if (!(list[i] is null) && map.TryGetValue(list[i], out mapped)) list[i] = mapped;
							value = list;
						}
						f.SetValue(dst, value);
					}
				dst.enabled = src.enabled;
				woken.Add(dst);
			}
			foreach (MonoBehaviour mb in woken)
			{
				s_behaviours.Add(mb);
				if (mb.m_gameObject.m_active) Wake(mb);
			}
		}

		// ---- Destroy ----

		internal static void ScheduleDestroy(Object obj, float t)
		{
			s_destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		internal static void ProcessDestroys()
		{
			List<KeyValuePair<Object, float>> due = s_destroys.FindAll(p => p.Value <= Time.time);
			s_destroys.RemoveAll(p => p.Value <= Time.time);
			foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
		}

		static void DestroyNow(Object obj)
		{
			if (obj.m_destroyed) return;
			GameObject go = obj as GameObject;
			Component comp = obj as Component;
			if (go != null)
			{
				foreach (Transform child in go.transform) DestroyNow(child.gameObject);
				foreach (Component c in go.m_components.ToArray()) DestroyComponent(c);
				go.transform.SetParentKeepLocal(null);
				go.m_destroyed = true;
			}
			else if (comp is Transform)
				Debug.LogError("Can't destroy Transform component of '" + comp.name + "'.");
			else if (comp != null)
			{
				DestroyComponent(comp);
				comp.m_gameObject.m_components.Remove(comp);
			}
			else
				obj.m_destroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && mb.m_awoken)
			{
				if (mb.enabled && mb.m_gameObject.m_active) Call(mb, "OnDisable");
				Call(mb, "OnDestroy");
			}
			if (mb != null) StopCoroutines(mb, null);
			c.m_destroyed = true;
		}

		// ---- methods by name ----

		/// <summary>An instance method of that name (any visibility, base classes up to `stop`
		/// included) taking the argument, or taking none.</summary>
		internal static MethodInfo FindMethod(Type type, string name, object arg, bool hasArg, Type stop)
		{
			string key = type.FullName + "|" + name + "|" + (hasArg ? (arg == null ? "null" : arg.GetType().FullName) : "-");
			MethodInfo found;
			if (s_methods.TryGetValue(key, out found)) return found;
			MethodInfo zero = null, one = null;
			for (Type t = type; t != null && t != stop && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (m.Name != name || m.IsGenericMethodDefinition) continue;
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 0) { if (zero == null) zero = m; }
					else if (ps.Length == 1 && hasArg && one == null
						&& (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg)))
						one = m;
				}
			found = one ?? zero;
			s_methods[key] = found;
			return found;
		}

		static bool Invoke(MonoBehaviour mb, MethodInfo m, object arg)
		{
			try
			{
				m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { arg });
				return true;
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException.ToString());
				return false;
			}
		}

		/// <summary>Calls a message method with no argument, if the script has one.</summary>
		internal static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, null, false, typeof(MonoBehaviour));
			if (m != null) Invoke(mb, m, null);
		}

		/// <summary>direction 0: this object; 1: and its children; -1: and its parents.</summary>
		internal static void Send(GameObject go, string name, object arg, bool hasArg, SendMessageOptions options, int direction)
		{
			bool received = false;
			if (direction > 0) received = Broadcast(go, name, arg, hasArg);
			else
				for (Transform t = go.transform; t != null; t = direction < 0 ? t.parent : null)
					received |= SendTo(t.gameObject, name, arg, hasArg);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		static bool Broadcast(GameObject go, string name, object arg, bool hasArg)
		{
			bool received = SendTo(go, name, arg, hasArg);
			foreach (Transform child in go.transform) received |= Broadcast(child.gameObject, name, arg, hasArg);
			return received;
		}

		static bool SendTo(GameObject go, string name, object arg, bool hasArg)
		{
			bool received = false;
			if (go.m_destroyed || !go.m_active) return false;
			foreach (Component c in go.m_components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.m_destroyed) continue;
				MethodInfo m = FindMethod(mb.GetType(), name, arg, hasArg, typeof(MonoBehaviour));
				if (m == null) continue;
				received = true;
				Invoke(mb, m, arg);
			}
			return received;
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (routine == null) return null;
			if (!owner.m_gameObject.m_active)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Run run = new Run { owner = owner, routine = routine, name = name };
			s_runs.Add(run);
			Advance(run);
			return run.handle;
		}

		static void Advance(Run run)
		{
			bool more;
			try { more = run.routine.MoveNext(); }
			catch (Exception e)
			{
				Debug.LogError(e.ToString());
				more = false;
			}
			if (!more)
			{
				Finish(run);
				return;
			}
			run.wait = run.routine.Current;
			run.frame = Time.frameCount;
			WaitForSeconds w = run.wait as WaitForSeconds;
			if (w != null) run.until = Time.time + w.m_seconds;
		}

		static void Finish(Run run)
		{
			run.handle.m_done = true;
			s_runs.Remove(run);
		}

		static void Resume(Phase phase)
		{
			foreach (Run run in s_runs.ToArray())
				if (!run.handle.m_done && Ready(run, phase)) Advance(run);
		}

		static bool Ready(Run r, Phase phase)
		{
			object w = r.wait;
			if (w is WaitForEndOfFrame) return phase == Phase.EndOfFrame;
			if (w is WaitForFixedUpdate) return phase == Phase.Fixed && Time.frameCount > r.frame;
			if (phase != Phase.AfterUpdate || Time.frameCount <= r.frame) return false;
			if (w is WaitForSeconds) return Time.time >= r.until;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			if (w is Coroutine) return ((Coroutine)w).m_done;
			return true;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (Run run in s_runs.ToArray())
				if (run.owner == (object)owner && (name == null || run.name == name)) Finish(run);
		}
	}
}
