// The stand-in's host side: what the Unity player does for the scripts. It loads a scene of one
// script, runs frames (Start, Update, Invoke, coroutines, LateUpdate, OnGUI, then destruction and
// level loads at the end of the frame), and carries the start's commands: click, send and tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class UnityHost
	{
		class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float time;
		}

		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static readonly List<string> guiControls = new List<string>();
		static List<Component> loading;
		static string pendingLevel, pendingClick;

		internal static void AddRoot(GameObject go)
		{
			roots.Add(go);
		}

		internal static void RemoveRoot(GameObject go)
		{
			roots.Remove(go);
		}

		// Every object of the scene, depth first, in creation order.
		static List<GameObject> All(bool activeOnly)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject root in roots.ToArray())
				Walk(root, list, activeOnly);
			return list;
		}

		static void Walk(GameObject go, List<GameObject> list, bool activeOnly)
		{
			if (go.destroyed || (activeOnly && !go.activeSelf))
				return;
			list.Add(go);
			foreach (Transform child in go.transform)
				Walk(child.gameObject, list, activeOnly);
		}

		// As Unity's GameObject.Find, a name with '/' is a path of parents ending in the object.
		internal static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			return All(true).FirstOrDefault(go => OnPath(go.transform, path, path.Length - 1));
		}

		static bool OnPath(Transform t, string[] path, int i)
		{
			return t != null && t.name == path[i] && (i == 0 || OnPath(t.parent, path, i - 1));
		}

		internal static IEnumerable<T> FindAll<T>() where T : Component
		{
			return All(true).SelectMany(go => go.components.OfType<T>()).Where(c => !c.destroyed).ToList();
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
		{
			return go.components.OfType<MonoBehaviour>().Where(b => !b.destroyed).ToArray();
		}

		static MethodInfo FindMethod(Type type, string name, int argCount)
		{
			for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo[] found = type.GetMethods(Members).Where(m => m.Name == name && !m.IsGenericMethodDefinition).ToArray();
				if (found.Length > 0)
					return found.FirstOrDefault(m => m.GetParameters().Length == argCount) ?? found.OrderBy(m => m.GetParameters().Length).First();
			}
			return null;
		}

		// Calls a method by name, as Unity's messages and SendMessage do; a coroutine is started.
		internal static bool Call(Component target, string name, object[] args)
		{
			object result;
			if (!TryCall(target, name, args, out result))
				return false;
			if (result is IEnumerator)
				((MonoBehaviour)target).StartCoroutine((IEnumerator)result);
			return true;
		}

		internal static object CallReturning(Component target, string name, object[] args)
		{
			object result;
			TryCall(target, name, args, out result);
			return result;
		}

		static bool TryCall(Component target, string name, object[] args, out object result)
		{
			result = null;
			MethodInfo method = FindMethod(target.GetType(), name, args == null ? 0 : args.Length);
			if (method == null)
				return false;
			ParameterInfo[] parameters = method.GetParameters();
			object[] values = new object[parameters.Length];
			for (int i = 0; i < values.Length; ++i)
			{
				if (args != null && i < args.Length)
					values[i] = args[i];
				else if (parameters[i].HasDefaultValue)
					values[i] = parameters[i].DefaultValue;
				else if (parameters[i].ParameterType.IsValueType)
					values[i] = Activator.CreateInstance(parameters[i].ParameterType);
			}
			try
			{
				result = method.Invoke(target, values);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		internal static void Added(Component c)
		{
			if (loading != null)
				loading.Add(c);
			else if (c.gameObject.activeInHierarchy)
				Activate(c);
		}

		static void Activate(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.destroyed)
				return;
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake", null);
			}
			if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
				Call(b, "OnEnable", null);
		}

		static void Deactivate(MonoBehaviour b)
		{
			if (b.awoken && b.enabled)
				Call(b, "OnDisable", null);
			foreach (Coroutine c in b.coroutines)
				c.done = true;
			b.coroutines.Clear();
		}

		// go and the objects under it that are active in the hierarchy with go (go's own flag has
		// just changed, so a deactivated go is walked too).
		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			List<GameObject> changed = new List<GameObject> { go };
			foreach (Transform child in go.transform)
				Walk(child.gameObject, changed, true);
			foreach (GameObject o in changed)
				foreach (MonoBehaviour b in Behaviours(o))
				{
					if (nowActive)
						Activate(b);
					else
						Deactivate(b);
				}
		}

		static List<GameObject> Subtree(GameObject go)
		{
			List<GameObject> list = new List<GameObject>();
			Walk(go, list, false);
			return list;
		}

		internal static void EnabledChanged(Behaviour behaviour)
		{
			MonoBehaviour b = behaviour as MonoBehaviour;
			if (b == null || !b.awoken || !b.gameObject.activeInHierarchy)
				return;
			Call(b, b.enabled ? "OnEnable" : "OnDisable", null);
		}

		internal static void QueueDestroy(Object obj, float time)
		{
			destroys.Add(new KeyValuePair<Object, float>(obj, time));
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go == null && obj is Transform)
				go = ((Transform)obj).gameObject;
			if (go != null)
			{
				foreach (GameObject o in Subtree(go).AsEnumerable().Reverse())
					foreach (Component c in o.components.ToArray())
						DestroyComponent(c);
				foreach (GameObject o in Subtree(go))
					o.destroyed = true;
				if (go.transform.parent != null)
					go.transform.SetParent(null);
				roots.Remove(go);
			}
			else
			{
				DestroyComponent((Component)obj);
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
		}

		static void DestroyComponent(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && !b.destroyed)
			{
				if (b.gameObject.activeInHierarchy)
					Deactivate(b);
				if (b.awoken)
					Call(b, "OnDestroy", null);
			}
			c.destroyed = true;
		}

		internal static void QueueInvoke(MonoBehaviour target, string method, float time)
		{
			invocations.Add(new Invocation { target = target, method = method, time = time });
		}

		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			invocations.RemoveAll(i => i.target == target && (method == null || i.method == method));
		}

		internal static bool IsInvoking(MonoBehaviour target, string method)
		{
			return invocations.Any(i => i.target == target && i.method == method);
		}

		internal static void LoadLevel(string name)
		{
			pendingLevel = name;
		}

		internal static bool GuiControl(string kind, string text)
		{
			guiControls.Add(kind + " \"" + text + "\"");
			if (kind != "Button" || pendingClick != text)
				return false;
			pendingClick = null;
			return true;
		}

		static bool Alive(MonoBehaviour b)
		{
			return !b.destroyed && b.gameObject.activeInHierarchy;
		}

		// One frame of the player loop.
		public static void Frame()
		{
			Time.frameCount++;
			Time.deltaTime = Time.step * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += Time.step;

			List<MonoBehaviour> behaviours = All(true).SelectMany(Behaviours).Where(b => b.awoken).ToList();
			foreach (MonoBehaviour b in behaviours)
				if (Alive(b) && b.enabled && !b.started)
				{
					b.started = true;
					Call(b, "Start", null);
				}
			foreach (MonoBehaviour b in behaviours)
				if (Alive(b) && b.enabled && b.started)
					Call(b, "Update", null);
			foreach (Invocation i in invocations.Where(i => i.time <= Time.time).ToList())
			{
				invocations.Remove(i);
				if (Alive(i.target))
					Call(i.target, i.method, null);
			}
			foreach (MonoBehaviour b in behaviours)
				if (Alive(b))
				{
					foreach (Coroutine c in b.coroutines.ToArray())
						if (c.frame < Time.frameCount)
							c.Step();
					b.coroutines.RemoveAll(c => c.done);
				}
			foreach (MonoBehaviour b in behaviours)
				if (Alive(b) && b.enabled && b.started)
					Call(b, "LateUpdate", null);

			guiControls.Clear();
			foreach (MonoBehaviour b in behaviours)
				if (Alive(b) && b.enabled)
					Call(b, "OnGUI", null);
			if (pendingClick != null)
				Console.WriteLine("No button \"" + pendingClick + "\" was drawn");
			pendingClick = null;

			foreach (KeyValuePair<Object, float> d in destroys.Where(d => d.Value <= Time.time).ToList())
			{
				destroys.Remove(d);
				DestroyNow(d.Key);
			}
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				foreach (GameObject root in roots.ToArray())
					if (!root.dontDestroyOnLoad)
						DestroyNow(root);
				Application.loadedLevelName = level;
				Console.WriteLine("Scene: " + level);
				NewCamera();
				// The level brings the game's script named like it, made as the start's are.
				Type script = FindScript(scripts, level) ?? (level.EndsWith("Sample") ? FindScript(scripts, level.Substring(0, level.Length - "Sample".Length)) : null) ?? FindScript(scripts, level + "Mgr");
				if (script != null)
					LoadPrefab(script, null, sceneItems);
			}
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; ++i)
				Frame();
		}

		static void NewCamera()
		{
			GameObject camera = new GameObject("Main Camera");
			camera.sceneObject = true;
			camera.tag = "MainCamera";
			camera.AddComponent<Camera>();
		}

		// The game's script of that class name, or null.
		public static Type FindScript(Assembly assembly, string name)
		{
			return assembly == null ? null : assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(MonoBehaviour).IsAssignableFrom(t));
		}

		static Assembly scripts;

		// Loads a scene of one object for each script, beside the scene's Main Camera, and returns
		// the first script. Each null public field of a Component or GameObject type gets a new
		// object named after the field, and each empty public array gets `items` elements, before
		// Awake runs. A level loaded later brings its script from the same assembly.
		public static MonoBehaviour LoadScene(Type script, int items, params Type[] others)
		{
			sceneItems = items;
			scripts = script.Assembly;
			NewCamera();
			MonoBehaviour first = LoadPrefab(script, null, items);
			foreach (Type other in others)
				LoadPrefab(other, null, items);
			return first;
		}

		// What a prefab of the script gives (its art is not part of the scripts): an object carrying
		// it under parent, with its references made as LoadScene makes them. Null elements of a
		// filled array are made too, and the scripts on the new objects (the game's and NGUI's) get
		// their references the same way. All wake once the references are set.
		public static MonoBehaviour LoadPrefab(Type script, Transform parent, int items = 1)
		{
			loading = new List<Component>();
			GameObject go = new GameObject(script.Name);
			go.sceneObject = true;
			go.transform.parent = parent;
			MonoBehaviour behaviour = (MonoBehaviour)go.AddComponent(script);
			Assign(behaviour, items, new HashSet<Type> { script });
			List<Component> added = loading;
			loading = null;
			foreach (Component c in added)
				if (c.gameObject.activeInHierarchy)
					Activate(c);
			return behaviour;
		}

		static int sceneItems = 1;

		// A script looked for on an object the start made (GameObject.GetComponent): the game's
		// own script gets its references as LoadScene makes them, then wakes.
		internal static Component AddSceneComponent(GameObject go, Type type)
		{
			List<Component> outer = loading;
			loading = new List<Component>();
			Component c = go.AddComponent(type);
			if (type.Assembly != typeof(UnityHost).Assembly)
				Assign(c, sceneItems, new HashSet<Type> { type });
			List<Component> added = loading;
			loading = outer;
			foreach (Component a in added)
				Added(a);
			return c;
		}

		static void Assign(Component behaviour, int items, HashSet<Type> path)
		{
			Transform scrollView = null, list = null;
			foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false))
					continue;
				Type type = field.FieldType;
				object made = null;
				if (type.IsArray)
				{
					Array array = (Array)field.GetValue(behaviour);
					if (array == null || array.Length == 0)
						field.SetValue(behaviour, array = Array.CreateInstance(type.GetElementType(), items));
					for (int i = 0; i < array.Length; ++i)
						if (array.GetValue(i) == null)
							array.SetValue(SceneValue(type.GetElementType(), field.Name + i, behaviour.transform, items, path), i);
				}
				else if ((typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject)) && field.GetValue(behaviour) == null)
					field.SetValue(behaviour, made = SceneValue(type, field.Name, behaviour.transform, items, path));
				Nest(made, ref scrollView, ref list);
			}
		}

		// Unity's Instantiate: a copy of the object and everything under it, whose references into
		// the copied objects (fields, arrays and lists) point to the copies; the copies then wake.
		internal static Object Clone(Object original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			List<Component> made = new List<Component>();
			CloneObject(original as GameObject ?? ((Component)original).gameObject, null, map, made);
			foreach (Component c in made)
				foreach (FieldInfo f in CopiedFields(c.GetType()))
				{
					object value = f.GetValue(c);
					if (value is Object && map.ContainsKey((Object)value))
						f.SetValue(c, map[(Object)value]);
					else if (value is Array)
					{
						Array copy = (Array)((Array)value).Clone();
						for (int i = 0; i < copy.Length; ++i)
							if (copy.GetValue(i) is Object && map.ContainsKey((Object)copy.GetValue(i)))
								copy.SetValue(map[(Object)copy.GetValue(i)], i);
						f.SetValue(c, copy);
					}
					else if (value is IList && value.GetType().IsGenericType)
					{
						IList copy = (IList)Activator.CreateInstance(value.GetType());
						foreach (object e in (IList)value)
							copy.Add(e is Object && map.ContainsKey((Object)e) ? map[(Object)e] : e);
						f.SetValue(c, copy);
					}
				}
			foreach (Component c in made)
				Added(c);
			return map[original];
		}

		static void CloneObject(GameObject source, Transform parent, Dictionary<Object, Object> map, List<Component> made)
		{
			GameObject go = new GameObject(parent == null ? source.name + "(Clone)" : source.name);
			go.sceneObject = source.sceneObject;
			go.SetActive(source.activeSelf);
			go.transform.parent = parent;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localScale = source.transform.localScale;
			go.transform.localRotation = source.transform.localRotation;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (Component c in source.components.Skip(1).Where(c => !c.destroyed))
			{
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				foreach (FieldInfo f in CopiedFields(c.GetType()))
					f.SetValue(copy, f.GetValue(c));
				if (c is Behaviour)
					((Behaviour)copy).enabled = ((Behaviour)c).enabled;
				copy.gameObject = go;
				go.components.Add(copy);
				map[c] = copy;
				made.Add(copy);
			}
			foreach (Transform child in source.transform)
				CloneObject(child.gameObject, go.transform, map, made);
		}

		// A component's own state: the fields of its class and of the classes between it and Unity's.
		static IEnumerable<FieldInfo> CopiedFields(Type type)
		{
			for (; type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
				foreach (FieldInfo f in type.GetFields(Members))
					yield return f;
		}

		// As a scene nests them: a list (UIGrid or UITable) made for a field goes inside the scroll
		// view made for a field before it, and the object made for the field right after a list is
		// the list's item template, inside the list.
		static void Nest(object made, ref Transform scrollView, ref Transform list)
		{
			Transform t = made is GameObject ? ((GameObject)made).transform : made is Component ? ((Component)made).transform : null;
			if (made is UIScrollView)
				scrollView = t;
			if (made is GameObject && list != null)
				t.parent = list;
			list = made is UIGrid || made is UITable ? t : null;
			if (list != null && scrollView != null)
				t.parent = scrollView;
		}

		static object SceneValue(Type type, string name, Transform parent, int items, HashSet<Type> path)
		{
			if (type == typeof(string))
				return name;
			if (typeof(MonoBehaviour).IsAssignableFrom(type) && type.Namespace != typeof(UnityHost).Namespace && path.Add(type))
			{
				Component c = (Component)SceneValue(type, name, parent, items, path);
				Assign(c, items, path);
				path.Remove(type);
				return c;
			}
			if (type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract))
			{
				GameObject go = new GameObject(name);
				go.sceneObject = true;
				go.transform.parent = parent;
				if (type == typeof(GameObject))
					return go;
				return type == typeof(Transform) ? go.transform : go.AddComponent(type);
			}
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		// `click LABEL`: the button with that label is pressed in the next OnGUI pass.
		public static void Click(string label)
		{
			pendingClick = label;
		}

		// `send OBJECT METHOD [ARG...]`: what a tapped NGUI button or a native plug-in's
		// UnitySendMessage does. A method of several parameters takes a word each; a method of one
		// takes the whole argument, as UnitySendMessage gives it. Each is converted to the
		// parameter's type; one that does not convert is reported and nothing is sent.
		public static void Send(string objectName, string method, string arg)
		{
			GameObject go = Find(objectName);
			if (go == null)
			{
				Console.WriteLine("No active object \"" + objectName + "\"");
				return;
			}
			MonoBehaviour target = Behaviours(go).FirstOrDefault(b => FindMethod(b.GetType(), method, 1) != null);
			ParameterInfo[] ps = target == null ? new ParameterInfo[0] : FindMethod(target.GetType(), method, 1).GetParameters();
			string[] words = arg == null ? new string[0] : ps.Length > 1 ? arg.Split(' ') : new[] { arg };
			object[] values = new object[words.Length];
			for (int i = 0; i < words.Length; ++i)
			{
				Type type = i < ps.Length ? ps[i].ParameterType : typeof(string);
				try
				{
					values[i] = Convert(words[i], type);
				}
				catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException)
				{
					Console.WriteLine("send: \"" + words[i] + "\" is no " + type.Name + " for " + method);
					return;
				}
			}
			if (values.Length > 1)
				Call(target, method, values);
			else
				go.SendMessage(method, values.Length == 0 ? null : values[0], SendMessageOptions.RequireReceiver);
		}

		static object Convert(string arg, Type type)
		{
			if (type == typeof(GameObject))
				return Find(arg);
			if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject go = Find(arg);
				return go == null ? null : go.GetComponent(type);
			}
			if (type.IsEnum)
				return Enum.Parse(type, arg);
			if (type == typeof(object) || type == typeof(string))
				return arg;
			return System.Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
		}

		// `tree`: the objects with their rotation, components and widgets' state, then the IMGUI controls
		// that the last OnGUI pass drew.
		public static void Tree(TextWriter output)
		{
			foreach (GameObject root in roots.ToArray())
				Tree(output, root, 0);
			foreach (string control in guiControls)
				output.WriteLine("GUI " + control);
		}

		static void Tree(TextWriter output, GameObject go, int depth)
		{
			if (go.destroyed)
				return;
			List<string> parts = new List<string>();
			// The rotation, to two decimals, unless that is the identity.
			Quaternion r = go.transform.localRotation;
			string rotation = string.Join(", ", new[] { r.x, r.y, r.z, r.w }.Select(v => (Math.Round(v, 2) + 0.0).ToString("0.00", CultureInfo.InvariantCulture)));
			if (rotation != "0.00, 0.00, 0.00, 1.00")
				parts.Add("rotation=(" + rotation + ")");
			foreach (Component c in go.components.Skip(1))
			{
				if (c.destroyed)
					continue;
				string part = c.GetType().Name;
				Behaviour b = c as Behaviour;
				if (b != null && !b.enabled)
					part += " disabled";
				string state = c.State();
				if (!string.IsNullOrEmpty(state))
					part += " " + state;
				parts.Add(part);
			}
			output.WriteLine(new string(' ', depth * 2) + go.name + (go.activeSelf ? "" : " (inactive)") + (parts.Count > 0 ? " [" + string.Join(", ", parts) + "]" : ""));
			foreach (Transform child in go.transform)
				Tree(output, child.gameObject, depth + 1);
		}

		// Starts a new run: every object is gone without messages, and the clock starts again.
		public static void Reset()
		{
			foreach (GameObject go in All(false))
			{
				go.destroyed = true;
				foreach (Component c in go.components)
					c.destroyed = true;
			}
			roots.Clear();
			invocations.Clear();
			destroys.Clear();
			guiControls.Clear();
			pendingLevel = pendingClick = null;
			Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0;
			Time.frameCount = 0;
			Time.timeScale = 1f;
			Application.loadedLevelName = string.Empty;
			Application.platform = RuntimePlatform.LinuxPlayer;
			Random.Reset();
			PlayerPrefs.Reload();
		}
	}
}
