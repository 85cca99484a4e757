namespace CylaVex.Models
{
    /// <summary>
    /// A predefined message: the list shows its title; its body is fetched when it is applied.
    /// </summary>
    public class PDMsg
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string Body { get; set; }
        public string Attachment { get; set; }
    }
}
