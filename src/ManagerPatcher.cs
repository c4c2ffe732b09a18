/*
 * Keeps a process-wide set of quickbelt slots, where adding a slot already present changes
 * nothing.
 */
using FistVR;
using System.Collections.Generic;

namespace Sellelia
{
	public static class ManagerPatcher
	{
		public static HashSet<QuickBeltSlot> QuickbeltSlots = new HashSet<QuickBeltSlot>();

		public static void RegisterQuickbeltSlot(QuickBeltSlot slot)
		{
			QuickbeltSlots.Add(slot);
		}
	}
}
