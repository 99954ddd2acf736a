/*
 * The user object that OlxUser reaches through its data property.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
