// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Utils
{
    /// <summary>A three-state switch: on, off, or "use the default".</summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public static class DefaultBooleanExtensions
    {
        /// <summary>True or False as given; Default gives <paramref name="defaultValue"/>.</summary>
        public static bool ToBoolean(this DefaultBoolean value, bool defaultValue)
        {
            return value == DefaultBoolean.Default ? defaultValue : value == DefaultBoolean.True;
        }
    }
}
