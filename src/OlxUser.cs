/*
 * Wraps one user data object, reached through its data property.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }

        public OlxUser()
        {
            // Konstruktor kosong
        }
    }
}
