// Stand-in for the post-processing stack's camera component: SetVFX switches it on and off, nothing more.
namespace UnityEngine.PostProcessing
{
	public class PostProcessingBehaviour : MonoBehaviour {}
}
