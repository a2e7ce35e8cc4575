// Stand-in for UnityScript's runtime, which is not to be had here: only the members that src/ calls.
namespace UnityScript.Lang
{
    public static class UnityBuiltins
    {
        // Text that is no whole number throws, as int.Parse does.
        public static int parseInt(string value)
        {
            return int.Parse(value);
        }
    }
}
