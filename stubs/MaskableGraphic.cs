// Stand-in for the engine's UI graphic: nothing is drawn here, it only carries the maskable flag.
namespace UnityEngine.UI
{
  public class MaskableGraphic : MonoBehaviour
  {
    public bool maskable { get; set; } = true;
  }
}
