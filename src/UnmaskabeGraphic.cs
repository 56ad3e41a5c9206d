/*
 * Turns off masking on the required MaskableGraphic at Start, falling back to this object's own
 * graphic when none is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(MaskableGraphic))]
public class UnmaskabeGraphic : MonoBehaviour
{
  [SerializeField]
  private MaskableGraphic _maskableGraphic;


  private void Start()
  {
    if(_maskableGraphic == null)
    {
      _maskableGraphic = GetComponent<MaskableGraphic>();
    }

    _maskableGraphic.maskable = false;
  }
}
