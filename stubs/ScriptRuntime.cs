// A stand-in for the runtimes of the converted UnityScript: only what the scripts of src/ call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// The "+" of UnityScript for a string and any value.
		public static string op_Addition (string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

namespace UnityScript.Lang
{
	// Only aliased by the scripts; nothing is called on it.
	public static class Extensions
	{
	}
}
