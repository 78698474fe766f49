// A plain stand-in for the game engine: the components that the scripts use. Nothing is drawn,
// simulated or heard; each keeps what it was told where a caller can read it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader carrying that name in this stub, unlike Unity, where
		/// Shader.Find returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Shader shader;
		public Texture mainTexture;
		public Vector2 mainTextureScale = new Vector2(1, 1);
		public Vector2 mainTextureOffset;

		public void SetColor(string property, Color color)
		{
			colors[property] = color;
		}

		public Color GetColor(string property)
		{
			return colors.GetValueOrDefault(property);
		}
	}

	public class Renderer : Component
	{
		public readonly Material material = new Material();
	}

	public class ParticleSystem : Component
	{
		public bool playOnAwake;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class AudioSource : Component
	{
		/// <summary>
		/// Each clip asked for with PlayOneShot, with its volume scale.
		/// </summary>
		public readonly List<(AudioClip clip, float volumeScale)> oneShots = new List<(AudioClip, float)>();

		public void PlayOneShot(AudioClip clip, float volumeScale = 1)
		{
			oneShots.Add((clip, volumeScale));
		}
	}

	public class Animator : Component
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.GetValueOrDefault(name);
		}

		public void SetInteger(string name, int value)
		{
			ints[name] = value;
		}

		public int GetInteger(string name)
		{
			return ints.GetValueOrDefault(name);
		}
	}

	public class Animation : Component
	{
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class GUIText : Component
	{
		public string text;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
