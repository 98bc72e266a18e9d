/*
 * Declares a message-type enumeration whose only value is None.
 */
namespace WizardFramework
{
    public enum ParseMessageType { None }
}
