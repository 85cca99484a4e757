using Android.Runtime;
using Java.Interop;

namespace ElnoNix
{
	public partial class MessageCenterDataManager {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix']/interface[@name='MessageCenterDataManager.MessageTable']"
		[Register ("com/elnonix/MessageCenterDataManager$MessageTable", "", "ElnoNix.MessageCenterDataManager/IMessageTableInvoker")]
		public interface IMessageTable : IJavaObject {
		}
	}
}
