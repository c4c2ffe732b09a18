// Stands in for BepInEx, Unity and the game's FistVR classes with their On hooks.
using System;
using System.Collections;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version) { }
	}

	public class BaseUnityPlugin : UnityEngine.MonoBehaviour
	{
	}
}

namespace BepInEx.Configuration
{
}

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// This stub runs the whole routine at once, unlike Unity, which steps it once per frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while( routine.MoveNext() ) { }
		}
	}
}

namespace FistVR
{
	public class FVRInteractiveObject : UnityEngine.MonoBehaviour
	{
		public void Start()
		{
			On.FistVR.FVRInteractiveObject.Start?.Invoke(self => { }, this);
		}
	}

	public class FVRPhysicalObject : FVRInteractiveObject
	{
		public QuickBeltSlot[] Slots;
	}

	public class QuickBeltSlot
	{
	}
}

namespace On.FistVR
{
	public static class FVRInteractiveObject
	{
		public delegate void orig_Start(global::FistVR.FVRInteractiveObject self);

		public static Action<orig_Start, global::FistVR.FVRInteractiveObject> Start;
	}
}
