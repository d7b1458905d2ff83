/// <summary>
/// Either alternate between left and right, or all flow the same way.
/// </summary>
public enum eCloudFlowBehavior
{
	SwitchLeftRight,
	FlowTheSameWay,
}
