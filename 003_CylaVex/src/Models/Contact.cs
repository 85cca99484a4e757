/*
 * Holds one contact's names, phone, email and notes as settable properties, with defaults for a
 * letter circle showing "U" and a default profile image.
 */
namespace CylaVex.Models
{
    public class Contact
    {

        public string FName { get; set; }
        public string LName { get; set; }
        public string FullName { get; set; }

        /// <summary>
        /// Starts as "U" and keeps that value until other code assigns a letter.
        /// </summary>
        public string NameLetter { get; set; } = "U";
        public bool NeedsLetterCircle { get; set; } = true;
        public bool NeedsContactImg { get; set; } = false;
        public string ContactImage { get; set; } = "defaultProfile.png";

        public string Phone { get; set; }
        public string PhoneFormatted { get; set; }
        public int OptedIn { get; set; }
        public int pOptedIn { get; set; }

        public string Email { get; set; }
        public string Notes { get; set; }
    }
}
