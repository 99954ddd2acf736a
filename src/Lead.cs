/*
 * One lead gathered from a listing.
 */
namespace Obsalin
{
    public class Lead
    {
    }
}
