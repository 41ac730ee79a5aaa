/// <summary>
/// Has no named members, so callers cast integers, as in (UIState)1.
/// </summary>
public enum UIState
{
}
