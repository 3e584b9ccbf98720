/*
 * Adds a nested delegate type to the partial main form class.
 */
using System.Windows.Forms;

namespace XRV
{
	public partial class XRVMainForm : System.Windows.Forms.Form, IXRVForm
	{
        /// <summary>
        /// Fits any void method that takes one string.
        /// </summary>
        public delegate void parseCommandDelegate(string data);
	}
}
