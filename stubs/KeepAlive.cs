// Stand-in for the licence library (lcs.dll), which these machines don't have. It always refuses;
// FormRenamer's own licence file check stays in force.
namespace LCS
{
    public static class KeepAlive
    {
        public static bool CanActive(string appCode, bool isShowMessage)
        {
            return false;
        }
    }
}
