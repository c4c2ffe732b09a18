#:project ../src
// Does the loader's and the engine's part: loads the plug-in, then starts an object with N quickbelt slots.
using FistVR;
using Sellelia;

new Modmas2023QuickBeltSlotPatch().Awake();
new FVRPhysicalObject { Slots = Enumerable.Range(0, int.Parse(args[0])).Select(i => new QuickBeltSlot()).ToArray() }.Start();
Console.WriteLine($"{ManagerPatcher.QuickbeltSlots.Count} quickbelt slots registered");
