/*
 * Hooks the Start of every interactive object; for physical objects with at least one quick-belt
 * slot, it waits one frame and then passes each slot to ManagerPatcher.RegisterQuickbeltSlot.
 */
using BepInEx;
using BepInEx.Configuration;
using FistVR;
using System.Collections;
using UnityEngine;

namespace Sellelia
{
	[BepInPlugin("h3vr.sellelia.Modmas2023QuickBeltSlotPatch", "Modmas2023 QuickBeltSlot Patch", "1.0.0")]
	public class Modmas2023QuickBeltSlotPatch : BaseUnityPlugin
	{
		public void Awake()
		{
			On.FistVR.FVRInteractiveObject.Start += FVRInteractiveObject_Start;
		}

		public void OnDestroy()
		{
			On.FistVR.FVRInteractiveObject.Start -= FVRInteractiveObject_Start;
		}

		private void FVRInteractiveObject_Start(On.FistVR.FVRInteractiveObject.orig_Start orig, FVRInteractiveObject self) {
			// The original Start runs first, so the object's own setup is done before its slots
			// are checked.
			orig(self);
			if( self is FVRPhysicalObject physicalObject && physicalObject.Slots != null && physicalObject.Slots.Length > 0 ) {
				physicalObject.StartCoroutine(FurtherDelayedRegister(physicalObject));
			}
		}

		private IEnumerator FurtherDelayedRegister(FVRPhysicalObject physicalObject) {
			// Resumes on the next frame, after Start has returned.
			yield return null;
			// Slots is read again after the wait, so it may differ from the array checked in the
			// hook.
			QuickBeltSlot[] slots = physicalObject.Slots;
			foreach( QuickBeltSlot slot in slots ) {
				ManagerPatcher.RegisterQuickbeltSlot(slot);
			}
		}
	}
}
