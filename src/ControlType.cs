/// <summary>
/// Input schemes the game can use, or None for no input.
/// </summary>
public enum ControlType
{
  None,
  Keyboard,
  Touch,
  Gyroscope
}
