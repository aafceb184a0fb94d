/*
 * Declares DetailType, an enum with exactly two values: Add and Edit.
 */
namespace DialerClient
{
    public enum DetailType { Add, Edit };
}
