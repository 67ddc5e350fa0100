// Stand-in for a namespace of the engine's on-screen keyboard that one script names in a using
// directive; nothing in it is used.
namespace TouchScreenKeyboard_InternalNamespace
{
	internal static class TouchScreenKeyboardNamespace
	{
	}
}
