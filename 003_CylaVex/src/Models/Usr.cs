namespace CylaVex.Models
{
    /// <summary>
    /// The user's own profile. DataBridge.SaveUsrProfileAsync serialises it whole, so these
    /// property names are the field names of the user/save body.
    /// </summary>
    public class Usr
    {
        public string Email { get; set; }
        public string FName { get; set; }
        public string LName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Signature { get; set; }
        public bool SendSignature { get; set; }
        public string ProfilePic { get; set; }
    }
}
