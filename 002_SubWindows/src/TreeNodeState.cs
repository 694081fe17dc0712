/// <summary>
/// Holds one tree node's caption and check state so a node list can be kept and rebuilt later.
/// </summary>
public class TreeNodeState
{
    public string Text { get; set; }
    public bool Checked { get; set; }
}
