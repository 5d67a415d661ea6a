namespace Galnelin.Core.Users_Login
{
    /// <summary>
    /// The signed-in user that the screens receive.
    /// </summary>
    public class UsersLogin
    {
    }
}
