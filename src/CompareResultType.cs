/*
 * Defines the three outcomes a folder or file comparison can report.
 */
namespace FolderCompare
{
    public enum CompareResultType
    {
        SAME, NOTSAME, UNKNOWN
    }
}
