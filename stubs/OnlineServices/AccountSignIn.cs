// Stand-in for the maker's online account sign-in service (the server manager's account login), which cannot be had.
// It signs nobody in: every request is refused, as the service refuses an account it cannot verify.
namespace OnlineServices
{
    public static class AccountSignIn
    {
        /// <summary>
        /// Signs the account in. On refusal the message says why; on success the service would also hand over its dll text.
        /// </summary>
        public static bool SignIn(string uin, string password, out string message, out string dll)
        {
            message = "登录失败：账户服务拒绝了此账户。";
            dll = null;
            return false;
        }
    }
}
