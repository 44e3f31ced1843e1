/*
 * Holds a room's schedule as a list of meetings. It also holds string keys naming the meetings
 * property and four actions, plus has-flags for that property and for each action.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECSchedulingService
    {
        /// <summary>
        /// Each key is the exact name its property or action is known by, so renaming a key changes
        /// what it names for any code that matches on it.
        /// </summary>
        public const string KEY_PROPERTY_MEETINGS = "meetings";
        public const string KEY_ACTION_CHECKINTOMEETING = "checkIntoMeeting";
        public const string KEY_ACTION_ENDMEETING = "endMeeting";
        public const string KEY_ACTION_EXTENDMEETING = "extendMeeting";
        public const string KEY_ACTION_RESERVENOW = "reserveNow";

        #region Member Properties
        /// <summary>
        /// The list is null until assigned, which is a different state from an empty list.
        /// </summary>
        public List<SOLNOTECSchedulingServiceMeeting> meetings { get; set; }
        public bool hasMeetings { get; set; }
        public bool hasCheckIntoMeeting { get; set; }
        public bool hasEndMeeting { get; set; }
        public bool hasExtendMeeting { get; set; }
        public bool hasReserveNow { get; set; }
        #endregion
    }

    /// <summary>
    /// One meeting of the room's schedule.
    /// </summary>
    public class SOLNOTECSchedulingServiceMeeting
    {
        public string id { get; set; }
        public string subject { get; set; }
        public string organizer { get; set; }
        /// <summary>
        /// Both times are plain DateTime values whose Kind is whatever the writer supplies, and
        /// this class does not check that endTime follows startTime.
        /// </summary>
        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public bool isCheckedIn { get; set; }
    }
}
