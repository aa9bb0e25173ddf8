// The engine's stand-in (UnityEngine): built-in components. Nothing is rendered, played or
// simulated: cameras project with plain math, the rest keep the values set on them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		Rect? m_pixelRect;

		internal float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public int cullingMask { get; set; } = -1;
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;

		/// <summary>The whole screen unless set.</summary>
		public Rect pixelRect
		{
			get { return m_pixelRect ?? new Rect(0f, 0f, Screen.width, Screen.height); }
			set { m_pixelRect = value; }
		}

		public float aspect { get { Rect r = pixelRect; return r.height == 0f ? 1f : r.width / r.height; } }

		/// <summary>The first enabled camera tagged "MainCamera" on an active object.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.s_objects)
				{
					if (go.m_destroyed || !go.m_active || go.tag != "MainCamera") continue;
					Camera cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled) return cam;
				}
				return null;
			}
		}

		/// <summary>Nothing renders here: the main camera stands for the one rendering.</summary>
		public static Camera current { get { return main; } }

		public Matrix4x4 worldToCameraMatrix
		{
			get { return Matrix4x4.Mul(Matrix4x4.Scale(new Vector3(1f, 1f, -1f)), Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse); }
		}

		public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			Rect r = pixelRect;
			float nx, ny;
			if (orthographic)
			{
				nx = l.x / (orthographicSize * aspect);
				ny = l.y / orthographicSize;
			}
			else
			{
				float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
				float z = l.z == 0f ? 1E-05f : l.z;
				nx = l.x / (z * t * aspect);
				ny = l.y / (z * t);
			}
			return new Vector3(r.x + (nx + 1f) * 0.5f * r.width, r.y + (ny + 1f) * 0.5f * r.height, l.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect r = pixelRect;
			float nx = (position.x - r.x) / r.width * 2f - 1f;
			float ny = (position.y - r.y) / r.height * 2f - 1f;
			Vector3 l;
			if (orthographic)
				l = new Vector3(nx * orthographicSize * aspect, ny * orthographicSize, position.z);
			else
			{
				float t = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
				l = new Vector3(nx * position.z * t * aspect, ny * position.z * t, position.z);
			}
			return transform.position + transform.rotation * l;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			return new Ray(origin, orthographic ? transform.forward : origin - transform.position);
		}

		public void Render() { }

		public void CopyFrom(Camera other)
		{
			fieldOfView = other.fieldOfView;
			nearClipPlane = other.nearClipPlane;
			orthographic = other.orthographic;
			orthographicSize = other.orthographicSize;
			cullingMask = other.cullingMask;
			clearFlags = other.clearFlags;
			m_pixelRect = other.m_pixelRect;
			transform.position = other.transform.position;
			transform.rotation = other.transform.rotation;
		}
	}

	public sealed class Light : Behaviour
	{
		public int cullingMask { get; set; } = -1;
	}

	public sealed class AudioListener : Behaviour { }

	public sealed class AudioSource : Behaviour
	{
		bool m_playing;

		public float volume { get; set; } = 1f;
		public AudioClip clip { get; set; }
		public bool mute { get; set; }
		public bool loop { get; set; }
		public float maxDistance { get; set; } = 500f;
		public float minDistance { get; set; } = 1f;
		public float spread { get; set; }
		/// <summary>From Play until Stop.</summary>
		public bool isPlaying { get { return m_playing; } }

		public void Play() { m_playing = clip != null; }
		public void Stop() { m_playing = false; }
		public void PlayOneShot(AudioClip clip) { }
	}

	public class TrackedReference
	{
		public static bool operator ==(TrackedReference x, TrackedReference y) { return ReferenceEquals(x, y); }
		public static bool operator !=(TrackedReference x, TrackedReference y) { return !ReferenceEquals(x, y); }
		public static implicit operator bool(TrackedReference exists) { return !(exists is null); }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public sealed class AnimationState : TrackedReference
	{
		internal float m_start;

		internal string name { get; set; }
		public AnimationClip clip { get; set; }
		public bool enabled { get; set; }
		public float speed { get; set; } = 1f;
		public float time { get; set; }
		public int layer { get; set; }
		public float length { get { return clip != null ? clip.length : 0f; } }
		public float normalizedTime { get { return length == 0f ? 0f : time / length; } set { time = value * length; } }
	}

	/// <summary>Plays nothing: a played clip counts as playing for its length.</summary>
	public sealed class Animation : Behaviour, IEnumerable
	{
		/// <summary>Placeholder prefabs answer any clip name.</summary>
		internal bool m_anyClip;
		Dictionary<string, AnimationState> m_states = new Dictionary<string, AnimationState>();
		AnimationState m_playing;

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;

		public bool isPlaying
		{
			get { return m_playing != null && (Time.time - m_playing.m_start) * Math.Abs(m_playing.speed) < m_playing.length; }
		}

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (name != null && !m_states.TryGetValue(name, out s) && m_anyClip)
					m_states[name] = s = new AnimationState { name = name, clip = new AnimationClip { name = name, length = 1f } };
				return name == null ? null : (m_states.TryGetValue(name, out s) ? s : null);
			}
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			m_states[newName] = new AnimationState { name = newName, clip = clip };
		}

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(string animation)
		{
			AnimationState s = this[animation];
			if (s == null) return false;
			if (m_playing != null) m_playing.enabled = false;
			m_playing = s;
			s.enabled = true;
			s.time = 0f;
			s.m_start = Time.time;
			return true;
		}

		public bool Play(string animation, PlayMode mode) { return Play(animation); }
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }

		public void Stop()
		{
			if (m_playing != null) m_playing.enabled = false;
			m_playing = null;
		}

		public void Rewind() { foreach (AnimationState s in m_states.Values) s.time = 0f; }

		public void Rewind(string name)
		{
			AnimationState s = this[name];
			if (s != null) s.time = 0f;
		}

		public void Sample() { }

		public IEnumerator GetEnumerator() { return new List<AnimationState>(m_states.Values).GetEnumerator(); }

		internal override Component CloneComponent()
		{
			Animation a = (Animation)base.CloneComponent();
			a.m_states = new Dictionary<string, AnimationState>();
			foreach (KeyValuePair<string, AnimationState> p in m_states)
				a.m_states[p.Key] = new AnimationState { name = p.Value.name, clip = p.Value.clip, speed = p.Value.speed, layer = p.Value.layer };
			a.m_playing = null;
			return a;
		}
	}

	public class Renderer : Component
	{
		Material[] m_materials = { new Material(Shader.Find("Diffuse")) };

		public bool enabled { get; set; } = true;
		public Material material { get { return m_materials.Length > 0 ? m_materials[0] : null; } set { m_materials = new Material[] { value }; } }
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public Material[] materials { get { return m_materials; } set { m_materials = value; } }
		public Material[] sharedMaterials { get { return m_materials; } set { m_materials = value; } }

		internal override Component CloneComponent()
		{
			Renderer r = (Renderer)base.CloneComponent();
			r.m_materials = (Material[])m_materials.Clone();
			return r;
		}
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer { }

	public class ParticleRenderer : Renderer { }

	public sealed class LineRenderer : Renderer
	{
		public void SetColors(Color start, Color end) { }
		public void SetPosition(int index, Vector3 position) { }
		public void SetVertexCount(int count) { }
	}

	/// <summary>A ray hits the collider's bounds (an axis-aligned box: rotation is left out).</summary>
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			Bounds b = bounds;
			float near = 0f, far = distance;
			for (int i = 0; i < 3; i++)
			{
				float o = ray.origin[i], d = ray.direction[i], min = b.center[i] - b.extents[i], max = b.center[i] + b.extents[i];
				if (Math.Abs(d) < 1E-06f)
				{
					if (o < min || o > max) return false;
					continue;
				}
				float t1 = (min - o) / d, t2 = (max - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
				if (near > far) return false;
			}
			hitInfo = new RaycastHit { point = ray.GetPoint(near), distance = near, collider = this };
			return true;
		}
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public Vector3 extents { get { return size * 0.5f; } set { size = value * 2f; } }
		public override Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, transform.lossyScale)); } }
	}

	public sealed class MeshFilter : Component
	{
		Mesh m_mesh;
		public Mesh sharedMesh { get { return m_mesh ?? (m_mesh = new Mesh()); } set { m_mesh = value; } }
	}

	public sealed class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
		public int particleCount { get { return 0; } }
		public void Emit() { }
	}

	public sealed class ParticleAnimator : Component { }

	public sealed class ParticleSystem : Component
	{
		public void Play() { }
		public void Stop() { }
	}
}
