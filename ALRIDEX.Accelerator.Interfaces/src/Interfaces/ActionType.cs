/*
 * Operation is 1 and Command is 2; default 0 matches neither member.
 */
namespace ALRIDEX.Accelerator.Interfaces
{
    public enum ActionType
    {
        Operation = 1,
        Command = 2
    }
}
