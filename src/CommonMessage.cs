/*
 * Supplies fixed JSON response strings for callers to return as they are; each is a one-element
 * array holding a status of "success" or "alert" and a Message. CustomMessage is the only settable
 * one: its setter stores text in a static field shared by all callers, and its getter JSON-escapes
 * that text into the response.
 */
namespace RalleLor.TMS.CommonLibrary
{
    public static class CommonMessage
    {
        /// <summary>
        /// Static, so a value set by one caller is what every later read returns until it is set
        /// again.
        /// </summary>
        private static string _CustomMessage { get; set; }

        public static string SaveMessage
        { 
            get
            {
                return "[{\"status\": \"success\", \"Message\":\"Saved successfully. \"}]";
            }
        }

        public static string DeleteSatus
        {
            get
            {
                return "[{\"status\": \"success\", \"Message\":\"Record inactive successfully. \"}]";
            }
        }

        public static string UpdateMessage
        {
            get
            {
                return "[{\"status\": \"success\", \"Message\":\"Updated successfully. \"}]";
            }
        }

        public static string DuplicateMessage
        {
            get
            {
                return "[{\"status\": \"alert\", \"Message\":\"The record already exists. Please modify or delete your entry. \"}]";
            }
        }

        public static string Failed
        {
            get
            {
                return "[{\"status\": \"alert\", \"Message\":\"Please try later. \"}]";
            }
        }

        public static string ErrorMessage
        {
            get
            {
                return "[{\"status\": \"alert\", \"Message\":\"Error in process. \"}]";
            }
        }

        public static string Norights
        {
            get
            {
                return "[{\"status\": \"alert\", \"Message\":\"You have no rights. \"}]";
            }
        }

        public static string CustomMessage
        {
            get
            {
                // JsonConvert.ToString adds the surrounding quotes and escapes the text, so quotes
                // or backslashes in the message keep the array valid JSON.
                return "[{\"status\": \"success\", \"Message\":" + Newtonsoft.Json.JsonConvert.ToString(_CustomMessage) + "}]";
            }
            set
            {
                _CustomMessage = value;
            }
        }
    }
}
