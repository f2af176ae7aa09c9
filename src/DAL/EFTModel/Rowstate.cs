namespace Core.DAL.EFTModel
{
    /// <summary>
    /// Values of the Rowstate column of banks and own branches.
    /// </summary>
    public enum Rowstate
    {
        InActive = 0,
        Active = 1
    }
}
