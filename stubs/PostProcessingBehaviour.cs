// Stand-in for the post-processing stack's camera component.
namespace UnityEngine.PostProcessing;

/// <summary>
/// Renders nothing, unlike the real component, which applies effects.
/// </summary>
public class PostProcessingBehaviour : MonoBehaviour {}
