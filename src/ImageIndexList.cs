namespace FolderCompare
{
    /// <summary>
    /// Indexes of the images in MainUI.imglist.
    /// </summary>
    public enum ImageIndexList
    {
        FILE = 0,
        FOLDER = 1
    }
}
