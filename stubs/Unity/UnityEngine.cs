// Stands in for the Unity engine (UnityEngine, UnityEngine.SceneManagement, UnityEngine.UI), which
// cannot be had here. It holds only the members that the game's scripts, Drag and the iTween
// stand-in call, and Player, the host's side: it loads a scene, runs its frames (60 a second) and
// passes on the player's taps, touches, drops and keys. Nothing is drawn and no sound is played:
// what would be seen or heard is printed as `[T] EVENT`, T the game time in seconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj is Component component)
				component.gameObject.Remove(component);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public Transform transform { get; }

		GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
		}

		/// <summary>
		/// The scene is not written, so every object a script looks up is there: a name the scene
		/// does not hold yet is made as a blank object.
		/// </summary>
		public static GameObject Find(string name)
		{
			var found = Player.objects.FirstOrDefault(o => o.name == name);
			if (found == null)
			{
				found = new GameObject(name);
				Player.objects.Add(found);
			}
			return found;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// A stand-in's component (Animator, SpriteRenderer, …) is made, enabled, the first time it is
		/// asked for; a script of the game is there only once it was added.
		/// </summary>
		internal Component GetComponent(Type type)
		{
			var found = components.FirstOrDefault(type.IsInstanceOfType);
			if (found == null && type.Assembly == typeof(GameObject).Assembly && !type.IsAbstract)
				found = AddComponent(type);
			return found;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
				Player.behaviours.Add(behaviour);
			return component;
		}

		internal void Remove(Component component)
		{
			components.Remove(component);
			Player.behaviours.Remove(component as MonoBehaviour);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name => gameObject.name;
		public string tag => gameObject.tag;

		internal virtual string State() => "";
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;

		internal override string State() => enabled ? "on" : "off";
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Transform : Component
	{
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;

		/// <summary>
		/// Setting the parent keeps the object where it stands in the world.
		/// </summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				var world = position;
				parentTransform = value;
				position = world;
			}
		}

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public Vector3 eulerAngles
		{
			get => parentTransform == null ? localEulerAngles : parentTransform.eulerAngles + localEulerAngles;
			set => localEulerAngles = parentTransform == null ? value : value - parentTransform.eulerAngles;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);

		public override string ToString() => "(" + Player.Number(x) + ", " + Player.Number(y) + ", " + Player.Number(z) + ")";
	}

	public class Sprite : Object
	{
	}

	public class Animator : Behaviour
	{
		string state = "default";

		public void Rebind()
		{
			state = "default";
		}

		public void Play(string stateName)
		{
			state = stateName;
		}

		internal override string State() => base.State() + " state " + state;
	}

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
		public bool flipX, flipY;
		public int sortingOrder;

		internal override string State() => base.State() + " sprite " + (sprite == null ? "none" : sprite.name) + " order " + sortingOrder
			+ (flipX ? " flipX" : "") + (flipY ? " flipY" : "");
	}

	public class Collider : Behaviour
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class AudioSource : Behaviour
	{
		bool playing;

		public void Play()
		{
			playing = true;
			Player.Print("sound " + name + " on");
		}

		public void Stop()
		{
			playing = false;
			Player.Print("sound " + name + " off");
		}

		internal override string State() => base.State() + (playing ? " playing" : " stopped");
	}

	public class ParticleSystem : Component
	{
		bool playing;

		public void Play()
		{
			playing = true;
			Player.Print("particles " + name + " on");
		}

		public void Stop()
		{
			playing = false;
			Player.Print("particles " + name + " off");
		}

		internal override string State() => playing ? "playing" : "stopped";
	}

	/// <summary>
	/// The screen is the world here, so a screen point is its own world point.
	/// </summary>
	public class Camera : Behaviour
	{
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	}

	public enum KeyCode
	{
		Escape = 27,
		Space = 32,
	}

	public static class Input
	{
		internal static KeyCode? held;
		public static Vector3 mousePosition { get; internal set; }

		public static bool GetKeyDown(KeyCode key) => held == key;
	}

	public static class Time
	{
		public static float deltaTime => 1f / 60;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Player.Print("log " + message);
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Player.loading = name;
		}

		public static void OpenURL(string url)
		{
			Player.Print("open " + url);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// The host's side of the engine, shared by stubs/Player and the tests: it loads a scene, runs
	/// frames, and plays the player's part. Each frame the scripts not yet started get Start, the
	/// enabled ones Update, the coroutines whose wait is over go on, the tweens step, and a scene
	/// that was asked for is loaded at the end.
	/// </summary>
	public static class Player
	{
		class Routine
		{
			internal string name;
			internal IEnumerator body;
			internal int resumeFrame;
		}

		public static readonly List<string> Lines = new List<string>();
		public static Action<string> Echo;
		public static string Scene { get; private set; }
		public static double Clock => frames / 60.0;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static string loading;
		static int frames;
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<string> errors = new HashSet<string>();
		static readonly Dictionary<string, Type> standIns = typeof(Component).Assembly.GetTypes()
			.Where(t => typeof(Component).IsAssignableFrom(t)).ToDictionary(t => t.Name);

		/// <summary>
		/// Starts the game afresh at the given scene, at game time 0.
		/// </summary>
		public static void Load(string scene)
		{
			frames = 0;
			Lines.Clear();
			Input.held = null;
			Input.mousePosition = default;
			loading = scene;
			LoadNow();
		}

		public static void Wait(double seconds)
		{
			for (var n = (int)Math.Round(seconds * 60); n > 0; n--)
				Frame();
		}

		/// <summary>
		/// The button sends its message to the scene's script, as tk2dButton does, while it is on.
		/// </summary>
		public static void Tap(string obj, string message)
		{
			var script = GameObject.Find(Scene ?? "").components.OfType<MonoBehaviour>().FirstOrDefault();
			if (script == null || Method(script, message) == null)
				throw new ArgumentException("the scene's script has no " + message);
			if (!GameObject.Find(obj).GetComponent<tk2dButton>().enabled)
			{
				Print("refused: " + obj + "'s button is off");
				return;
			}
			Call(script, message);
		}

		public static void Key(KeyCode key)
		{
			Input.held = key;
			Frame();
			Input.held = null;
		}

		public static Component Add(string obj, string script)
		{
			return GameObject.Find(obj).AddComponent(Script(script) ?? throw new ArgumentException("no script " + script));
		}

		/// <summary>
		/// Sets what the scene would hold: the tag, or COMPONENT.MEMBER, a public field or property.
		/// A component-typed member takes that component of the object named by the value, and a
		/// Sprite[] that many blank sprites.
		/// </summary>
		public static void Set(string obj, string member, string value)
		{
			var target = GameObject.Find(obj);
			if (member == "tag")
			{
				target.tag = value;
				return;
			}
			var dot = member.IndexOf('.');
			var type = dot < 0 ? null : ComponentType(member.Substring(0, dot));
			var component = type == null ? null : target.GetComponent(type);
			if (component == null)
				throw new ArgumentException(obj + " has no " + member);
			var name = member.Substring(dot + 1);
			var field = type.GetField(name);
			var property = type.GetProperty(name);
			var memberType = field?.FieldType ?? property?.PropertyType ?? throw new ArgumentException(type.Name + " has no " + name);
			object converted;
			if (typeof(Component).IsAssignableFrom(memberType))
				converted = GameObject.Find(value).GetComponent(memberType);
			else if (memberType == typeof(Sprite[]))
				converted = Enumerable.Range(0, int.Parse(value)).Select(i => new Sprite { name = name + "[" + i + "]" }).ToArray();
			else
				converted = Convert.ChangeType(value, memberType, CultureInfo.InvariantCulture);
			if (field != null)
				field.SetValue(component, converted);
			else
				property.SetValue(component, converted);
		}

		/// <summary>
		/// OBJECT's collider, if it is on, enters TARGET's trigger.
		/// </summary>
		public static void Touch(string obj, string target)
		{
			var collider = GameObject.Find(obj).GetComponent<BoxCollider>();
			if (!collider.enabled)
			{
				Print("refused: " + obj + "'s collider is off");
				return;
			}
			foreach (var behaviour in GameObject.Find(target).components.OfType<MonoBehaviour>().ToList())
				Call(behaviour, "OnTriggerEnter", collider);
		}

		/// <summary>
		/// The player drags OBJECT with the pointer onto TARGET, then lets it touch TARGET.
		/// </summary>
		public static void Drop(string obj, string target)
		{
			var dragged = GameObject.Find(obj);
			var draggers = dragged.components.OfType<MonoBehaviour>().Where(b => Method(b, "OnMouseDrag") != null).ToList();
			if (!dragged.GetComponent<BoxCollider>().enabled || draggers.Count == 0)
			{
				Print("refused: " + obj + " can't be dragged");
				return;
			}
			Input.mousePosition = GameObject.Find(target).transform.position;
			foreach (var behaviour in draggers)
				Call(behaviour, "OnMouseDrag");
			Touch(obj, target);
		}

		public static void Show(string obj)
		{
			var target = GameObject.Find(obj);
			var transform = target.transform;
			Print(obj + " position " + transform.position + " scale " + transform.localScale + " angle " + Number(transform.localEulerAngles.z)
				+ " parent " + (transform.parent == null ? "none" : transform.parent.name));
			foreach (var component in target.components.Where(c => c != transform))
				Print(obj + " " + component.GetType().Name + " " + component.State());
		}

		internal static void Print(string line)
		{
			line = "[" + Clock.ToString("0.00", CultureInfo.InvariantCulture) + "] " + line;
			Lines.Add(line);
			Echo?.Invoke(line);
		}

		internal static string Number(float f) => f.ToString("0.###", CultureInfo.InvariantCulture);

		/// <summary>
		/// The game's scripts are built into FarmGame, as Unity builds a game's into Assembly-CSharp.
		/// </summary>
		internal static Type Script(string name)
		{
			var type = Assembly.Load("FarmGame").GetType(name);
			return type != null && type.IsSubclassOf(typeof(MonoBehaviour)) ? type : null;
		}

		internal static Type ComponentType(string name) => standIns.TryGetValue(name, out var type) ? type : Script(name);

		static MethodInfo Method(MonoBehaviour behaviour, string name) =>
			behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

		/// <summary>
		/// Calls a script's message method, private or not; one that returns IEnumerator runs on as a
		/// coroutine. An exception ends only that call, as in Unity, and is printed once.
		/// </summary>
		internal static void Call(MonoBehaviour behaviour, string name, params object[] args)
		{
			var method = Method(behaviour, name);
			if (method == null)
				return;
			try
			{
				if (method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : args) is IEnumerator body)
				{
					var routine = new Routine { name = behaviour.GetType().Name + "." + name, body = body };
					routines.Add(routine);
					Step(routine);
				}
			}
			catch (TargetInvocationException e)
			{
				Error(behaviour.GetType().Name + "." + name, e.InnerException);
			}
		}

		static void Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
					routines.Remove(routine);
				else if (routine.body.Current is WaitForSeconds wait)
					routine.resumeFrame = frames + Math.Max(1, (int)Math.Ceiling(wait.seconds * 60 - 1e-3));
				else
					routine.resumeFrame = frames + 1;
			}
			catch (Exception e)
			{
				routines.Remove(routine);
				Error(routine.name, e);
			}
		}

		static void Error(string where, Exception e)
		{
			var line = "error " + where + ": " + e.Message;
			if (errors.Add(line))
				Print(line);
		}

		static void Frame()
		{
			foreach (var behaviour in behaviours.ToList())
				if (!behaviour.started && behaviour.enabled)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			foreach (var behaviour in behaviours.ToList())
				if (behaviour.started && behaviour.enabled && behaviours.Contains(behaviour))
					Call(behaviour, "Update");
			foreach (var routine in routines.Where(r => r.resumeFrame <= frames).ToList())
				if (routines.Contains(routine))
					Step(routine);
			iTween.Step();
			if (loading != null)
				LoadNow();
			frames++;
		}

		static void LoadNow()
		{
			var scene = loading;
			loading = null;
			var type = Script(scene ?? "");
			if (type == null)
			{
				Print("error no scene " + scene);
				return;
			}
			objects.Clear();
			behaviours.Clear();
			routines.Clear();
			errors.Clear();
			iTween.Clear();
			Scene = scene;
			GameObject.Find(scene).AddComponent(type);
			Print("scene " + scene);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single,
	}

	public static class SceneManager
	{
		public static void LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			Application.LoadLevel(sceneName);
		}
	}
}

namespace UnityEngine.UI
{
	/// <summary>
	/// Empty: two scripts import this namespace and use nothing from it.
	/// </summary>
	public static class Placeholder
	{
	}
}
