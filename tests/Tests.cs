/*
 * Drives the plug-in through hooking, a duplicated slot, an object without slots, and unhooking.
 */
#:package xunit.v3@3.2.2
#:project ../src
using FistVR;
using Sellelia;
using Xunit;

public class PluginTests
{
	[Fact]
	public void RegistersEachSlotOnceWhileHooked()
	{
		var plugin = new Modmas2023QuickBeltSlotPatch();
		plugin.Awake();
		var slot = new QuickBeltSlot();
		new FVRPhysicalObject { Slots = new[] { slot, slot } }.Start();
		// Slots is left null here, and Start must still complete.
		new FVRPhysicalObject().Start();
		plugin.OnDestroy();
		new FVRPhysicalObject { Slots = new[] { new QuickBeltSlot() } }.Start();
		// The duplicate slot collapses in the set, and the slot started after unhooking stays out.
		Assert.Equal(new[] { slot }, ManagerPatcher.QuickbeltSlots);
	}
}
