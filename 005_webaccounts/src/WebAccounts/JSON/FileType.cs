/*
 * Numbers that a file's JSON Type value is mapped to.
 */
namespace WebAccounts.JSON
{
    public enum FileType
    {
        Src = 1,
        Rob = 2,
        Exe = 3
    };
}
