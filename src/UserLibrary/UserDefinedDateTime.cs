/*
 * Turns a count of seconds into readable text, such as "1 day 1 hrs 1 min 1 sec" for 90061. The
 * constructor builds the whole string once, and getHumanFormatedDate only returns it.
 */
namespace SmartSyncP.UserLibrary
{
    class UserDefinedDateTime
    {
        #region Variables

        private long sec;
        private long min;
        private long hrs;
        private long day;
        private long month;
        private long year;

        private string result = "";

        #endregion

        #region Constructor

        public UserDefinedDateTime(long _sec)
        {
            // Each step takes whole units off the top, counting a year as 365 days and a month as
            // 30 days, and passes the remainder on to the smaller units; a unit with a zero count
            // adds nothing.
            if (_sec >= 31536000)
            {
                year = _sec / 31536000;
                _sec = _sec % 31536000;
                result += year.ToString() + " year ";
            }

            if (_sec >= 2592000)
            {
                month = _sec / 2592000;
                _sec = _sec % 2592000;
                result += month.ToString() + " month ";
            }

            if (_sec >= 86400)
            {
                day = _sec / 86400;
                _sec = _sec % 86400;
                result += day.ToString() + " day ";
            }

            if (_sec >= 3600)
            {
                hrs = _sec / 3600;
                _sec = _sec % 3600;
                result += hrs.ToString() + " hrs ";
            }

            if (_sec >= 60)
            {
                min = _sec / 60;
                _sec = _sec % 60;
                result += min.ToString() + " min ";
            }

            // Zero or negative input leaves result empty; when no seconds remain, the text ends
            // with the space left by the last unit.
            if (_sec >= 1)
            {
                sec = _sec;
                result += sec.ToString() + " sec";
            }
        }

        #endregion

        #region Methods

        public string getHumanFormatedDate ()
        {
            return result;
        }
    
        #endregion
    }
}
