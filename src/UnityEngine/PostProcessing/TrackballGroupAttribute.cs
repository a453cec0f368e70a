/*
 * Declares a marker attribute with no data.
 */
namespace UnityEngine.PostProcessing
{
    /// <summary>
    /// Any behaviour comes from code that looks for it, not from the class.
    /// </summary>
    public sealed class TrackballGroupAttribute : PropertyAttribute {}
}
