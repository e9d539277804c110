// Stand-in for the Unity engine (only the members this project calls): cameras, renderers,
// materials, textures, the webcam, particles, colliders, layers and input. Nothing is drawn.
using System;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox, SolidColor, Depth, Nothing }

	/// <summary>Draws nothing. Render clears its target texture to the background colour when set to.</summary>
	public class Camera : Behaviour
	{
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public Color backgroundColor = Color.black;
		public RenderTexture targetTexture;

		public void Render()
		{
			if (targetTexture == null || clearFlags != CameraClearFlags.SolidColor) return;
			Color[] p = targetTexture.m_Pixels;
			for (int i = 0; i < p.Length; i++) p[i] = backgroundColor;
		}
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 size;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
		public Vector3 extents { get { return size * 0.5f; } }
		public Vector3 min { get { return center - extents; } }
		public Vector3 max { get { return center + extents; } }
	}

	public class Material : Object
	{
		public Texture mainTexture;
		public Color color = Color.white;
		internal Material() { }
	}

	/// <summary>Draws nothing; keeps its material, sorting layer and local bounds.</summary>
	public class Renderer : Component
	{
		Material m_Material;
		Bounds m_LocalBounds;

		public string sortingLayerName = "Default";
		public Material material
		{
			get { if (m_Material == null) m_Material = new Material(); return m_Material; }
			set { m_Material = value; }
		}
		/// <summary>The drawn area in the object's own space (empty unless the host sets it).</summary>
		public Bounds localBounds { get { return m_LocalBounds; } set { m_LocalBounds = value; } }
		/// <summary>The world box around localBounds as the transform places it.</summary>
		public Bounds bounds
		{
			get
			{
				Vector3 lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
				Vector3 hi = new Vector3(float.MinValue, float.MinValue, float.MinValue);
				Vector3 c = m_LocalBounds.center, e = m_LocalBounds.extents;
				for (int i = 0; i < 8; i++)
				{
					Vector3 corner = new Vector3(c.x + ((i & 1) == 0 ? -e.x : e.x), c.y + ((i & 2) == 0 ? -e.y : e.y), c.z + ((i & 4) == 0 ? -e.z : e.z));
					Vector3 w = transform.TransformPoint(corner);
					lo = new Vector3(Math.Min(lo.x, w.x), Math.Min(lo.y, w.y), Math.Min(lo.z, w.z));
					hi = new Vector3(Math.Max(hi.x, w.x), Math.Max(hi.y, w.y), Math.Max(hi.z, w.z));
				}
				return new Bounds((lo + hi) * 0.5f, hi - lo);
			}
		}
	}

	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer { }
	public class ParticleSystemRenderer : Renderer { }

	/// <summary>Tracks whether it plays; it plays on awake unless told not to. No particles are made.</summary>
	public class ParticleSystem : Component
	{
		public bool playOnAwake = true;
		public Color startColor = Color.white;
		bool m_Playing, m_Paused;

		void Awake()
		{
			if (GetComponent<Renderer>() == null) gameObject.AddComponent<ParticleSystemRenderer>();
			if (playOnAwake) Play();
		}

		public bool isPlaying { get { return m_Playing && !m_Paused; } }
		public bool isPaused { get { return m_Paused; } }
		public void Play() { m_Playing = true; m_Paused = false; }
		public void Pause() { if (m_Playing) m_Paused = true; }
		public void Stop() { m_Playing = false; m_Paused = false; }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public struct LayerMask
	{
		static readonly string[] s_Builtin = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

		/// <summary>The built-in layers' numbers; -1 for a name that is not a layer.</summary>
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			return Array.IndexOf(s_Builtin, layerName);
		}
	}

	public enum TextureFormat { RGB24, RGBA32 }

	public class Texture : Object
	{
		internal int m_Width, m_Height;
		public virtual int width { get { return m_Width; } }
		public virtual int height { get { return m_Height; } }
	}

	/// <summary>A texture with a real pixel array, stored at 8 bits a channel.</summary>
	public class Texture2D : Texture
	{
		Color[] m_Pixels;
		TextureFormat m_Format;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = Math.Max(1, width);
			m_Height = Math.Max(1, height);
			m_Format = format;
			m_Pixels = new Color[m_Width * m_Height];
			for (int i = 0; i < m_Pixels.Length; i++) m_Pixels[i] = Stored(Color.clear);
		}

		Color Stored(Color c)
		{
			Color q = (Color32)c;
			if (m_Format == TextureFormat.RGB24) q.a = 1f;
			return q;
		}

		public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }
		/// <summary>Fills the texture row by row from the start of the array; pixels past its end stay as they were.</summary>
		public void SetPixels(Color[] colors)
		{
			int n = Math.Min(colors.Length, m_Pixels.Length);
			for (int i = 0; i < n; i++) m_Pixels[i] = Stored(colors[i]);
		}
		public void Apply() { }

		/// <summary>Copies pixels of the active render texture (blank black for the screen) to (destX, destY).</summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			RenderTexture rt = RenderTexture.active;
			int sx = (int)source.x, sy = (int)source.y, w = (int)source.width, h = (int)source.height;
			for (int y = 0; y < h; y++)
				for (int x = 0; x < w; x++)
				{
					int dx = destX + x, dy = destY + y, rx = sx + x, ry = sy + y;
					if (dx < 0 || dy < 0 || dx >= m_Width || dy >= m_Height) continue;
					Color c = Color.black;
					if (rt != null && rx >= 0 && ry >= 0 && rx < rt.m_Width && ry < rt.m_Height) c = rt.m_Pixels[ry * rt.m_Width + rx];
					m_Pixels[dy * m_Width + dx] = Stored(c);
				}
		}
	}

	/// <summary>A render target: blank until a camera clears it.</summary>
	public class RenderTexture : Texture
	{
		public static RenderTexture active;
		internal Color[] m_Pixels;

		public RenderTexture(int width, int height, int depth)
		{
			m_Width = Math.Max(1, width);
			m_Height = Math.Max(1, height);
			m_Pixels = new Color[m_Width * m_Height];
		}
	}

	public struct WebCamDevice
	{
		string m_Name;
		bool m_Front;
		internal WebCamDevice(string name, bool front) { m_Name = name; m_Front = front; }
		public string name { get { return m_Name; } }
		public bool isFrontFacing { get { return m_Front; } }
	}

	/// <summary>A device camera that gives blank 640x480 frames while it plays.</summary>
	public class WebCamTexture : Texture
	{
		bool m_Playing;

		public static WebCamDevice[] devices
		{
			get { return new WebCamDevice[] { new WebCamDevice("Front Camera", true), new WebCamDevice("Back Camera", false) }; }
		}

		public WebCamTexture(string deviceName)
		{
			this.deviceName = deviceName;
			m_Width = 640;
			m_Height = 480;
		}

		public string deviceName { get; private set; }
		public bool isPlaying { get { return m_Playing; } }
		public void Play() { m_Playing = true; Engine.Out.WriteLine("[WebCam] " + deviceName + " on"); }
		public void Stop() { m_Playing = false; Engine.Out.WriteLine("[WebCam] " + deviceName + " off"); }
		public Color[] GetPixels() { return new Color[m_Width * m_Height]; }
	}

	/// <summary>No keys or touches ever arrive.</summary>
	public static class Input
	{
		public static bool multiTouchEnabled = true;
		public static bool GetKeyDown(string name) { return false; }
	}
}
