/*
 * Carries the details of one update record: version number, device, title, URL, date and content.
 * Each is a string read-write property over its own private field. Nothing is parsed or validated,
 * so the date and URL stay raw text and any unset value stays null.
 */
namespace SyriLio.Entity
{
    public class UpdateData
    {
        private string _versionNumber;
        private string _device;
        private string _updateTitle;
        private string _updateUrl;
        private string _updateDate;
        private string _updateContent;

        public string versionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        public string device
        {
            get { return _device; }
            set { _device = value; }
        }

        public string updateTitle
        {
            get { return _updateTitle; }
            set { _updateTitle = value; }
        }

        public string updateUrl
        {
            get { return _updateUrl; }
            set { _updateUrl = value; }
        }

        public string updateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        public string updateContent
        {
            get { return _updateContent; }
            set { _updateContent = value; }
        }
    }
}
