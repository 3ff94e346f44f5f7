/*
 * Holds one row of values, a serial-number string, a file name and an integer count, as plain
 * get/set properties over backing fields, with no validation or change notification.
 */
using System;
namespace ConvertToUnicode
{
    class GridViewContent
    {
        string _sno;
        string _FileName;
        int _TotalCount;
        public String sno
        {
            get
            {
                return _sno;
            }
            set
            {
                _sno = value;
            }
        }
        public String filename
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }
        /// <summary>
        /// Stays 0 until set, while the two string properties stay null until set.
        /// </summary>
        public int totalcount
        {
            get
            {
                return _TotalCount;
            }
            set
            {
                _TotalCount = value;
            }
        }
    }
}
