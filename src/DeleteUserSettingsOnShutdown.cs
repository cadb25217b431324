/*
 * Three-way choice for deleting user settings on shutdown, stored as 0 to 2.
 */
namespace MSIAssistant
{
    public enum DeleteUserSettingsOnShutdown
    {
        Default = 0,
        Always = 1,
        Never = 2
    }
}
