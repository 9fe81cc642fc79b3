namespace BTMShell
{
    /// <summary>
    /// SetFolder's flags, the values of the Bluetooth MAP SetFolder operation: 2 goes down into the
    /// named child folder, or to the root when the name is empty; 3 goes up one level, and then
    /// down into the named folder when a name is given.
    /// </summary>
    public enum MAP_CLIENT_FOLDER_ACTION
    {
        MAP_CLIENT_FOLDER_ACTION_ROOT = 0x2,
        MAP_CLIENT_FOLDER_ACTION_DOWN = 0x2,
        MAP_CLIENT_FOLDER_ACTION_UP = 0x3
    }

    /// <summary>
    /// The MAP FilterMessageType mask: each set bit leaves that message type out of the listing,
    /// and 0 filters nothing.
    /// </summary>
    public enum MAP_CLIENT_FILTER_MESSAGE_TYPE
    {
        MAP_CLIENT_FILTER_MESSAGE_TYPE_NONE = 0x0,
        MAP_CLIENT_FILTER_MESSAGE_TYPE_SMS_GSM = 0x1,
        MAP_CLIENT_FILTER_MESSAGE_TYPE_SMS_CDMA = 0x2,
        MAP_CLIENT_FILTER_MESSAGE_TYPE_EMAIL = 0x4,
        MAP_CLIENT_FILTER_MESSAGE_TYPE_MMS = 0x8
    }

    /// <summary>
    /// The MAP FilterReadStatus values: 0 filters nothing, 1 lists unread messages only, 2 read
    /// messages only.
    /// </summary>
    public enum MAP_CLIENT_FILTER_READ_STATUS
    {
        MAP_CLIENT_FILTER_READ_STATUS_NONE = 0x0,
        MAP_CLIENT_FILTER_READ_STATUS_UNREAD = 0x1,
        MAP_CLIENT_FILTER_READ_STATUS_READ = 0x2
    }

    /// <summary>
    /// The MAP FilterPriority values: 0 filters nothing, 1 lists high-priority messages only, 2
    /// the others only.
    /// </summary>
    public enum MAP_CLIENT_FILTER_PRIORITY
    {
        MAP_CLIENT_FILTER_PRIORITY_NONE = 0x0,
        MAP_CLIENT_FILTER_PRIORITY_HIGH = 0x1,
        MAP_CLIENT_FILTER_PRIORITY_NON_HIGH = 0x2
    }
}
