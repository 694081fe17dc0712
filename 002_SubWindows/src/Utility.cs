namespace SubWindows
{
    /// <summary>
    /// The mesh helpers of Common.Utility under the short name the 3D parts of this namespace use.
    /// </summary>
    class Utility : Common.Utility
    {
    }
}
