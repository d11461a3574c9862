// Stand-in for Unity's MonoBehaviour and coroutines: Invoke, StartCoroutine and the yield
// instructions, stepped once a frame by UnityHost.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public bool useGUILayout { get; set; }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return StartCoroutine(routine, null);
		}

		Coroutine StartCoroutine(IEnumerator routine, string methodName)
		{
			Coroutine c = new Coroutine(routine, methodName);
			coroutines.Add(c);
			c.Step();
			return c;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			IEnumerator routine = UnityHost.CallReturning(this, methodName, value == null ? null : new object[] { value }) as IEnumerator;
			if (routine == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine(routine, methodName);
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine c in coroutines)
				if (c.methodName == methodName)
					c.done = true;
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (Coroutine c in coroutines)
				if (c.Runs(routine))
					c.done = true;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
				routine.done = true;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in coroutines)
				c.done = true;
		}

		public void Invoke(string methodName, float time)
		{
			UnityHost.QueueInvoke(this, methodName, Time.time + time);
		}

		public void CancelInvoke()
		{
			UnityHost.CancelInvoke(this, null);
		}

		public void CancelInvoke(string methodName)
		{
			UnityHost.CancelInvoke(this, methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return UnityHost.IsInvoking(this, methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal readonly string methodName;
		internal readonly int frame = Time.frameCount;
		internal bool done;
		object wait;
		float until;

		internal Coroutine(IEnumerator routine, string methodName)
		{
			stack.Push(routine);
			this.methodName = methodName;
		}

		internal bool Runs(IEnumerator routine)
		{
			return stack.Contains(routine);
		}

		bool Ready()
		{
			if (wait is WaitForSeconds)
				return Time.time >= until;
			if (wait is Coroutine)
				return ((Coroutine)wait).done;
			if (wait is WWW)
				return ((WWW)wait).isDone;
			// Anything else, such as null or WaitForEndOfFrame, is ready at the next frame's step.
			// Unity resumes after WaitForEndOfFrame at the end of the same frame.
			return true;
		}

		// Runs the routine up to its next yield when what it waits for is ready.
		internal void Step()
		{
			if (done || !Ready())
				return;
			wait = null;
			while (stack.Count > 0)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					done = true;
					Debug.LogException(e);
					return;
				}
				if (!more)
				{
					stack.Pop();
					continue;
				}
				if (top.Current is IEnumerator)
				{
					stack.Push((IEnumerator)top.Current);
					continue;
				}
				wait = top.Current;
				if (wait is WaitForSeconds)
					until = Time.time + ((WaitForSeconds)wait).seconds;
				return;
			}
			done = true;
		}
	}
}
