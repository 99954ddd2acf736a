/*
 * One target that a session gathers leads for.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
