/*
 * One entry of a session's log.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
