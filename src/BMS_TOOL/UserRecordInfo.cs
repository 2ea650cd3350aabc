/*
 * Keeps one static list of user record entries and a record count, shared across the whole
 * process.
 */
using System;
using System.Collections.Generic;
namespace BMS_TOOL
{
    public class UserRecordInfo
    {
        /// <summary>
        /// Each entry's fields start as zero or empty strings.
        /// </summary>
        public class UserRecordType
        {
            public int Index = 0;
            public string Event = "";
            public string Time = "";
            public string BmsSn = "";
            public string DtuImei = "";
        }

        // 数据列表
        public static List<UserRecordType> ListUserRecord = new List<UserRecordType>();

        /// <summary>
        /// Separate from ListUserRecord.Count; nothing here keeps the two equal.
        /// </summary>
        public static int RecordNum = 0;
    }
}
