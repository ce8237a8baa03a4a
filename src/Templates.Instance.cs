/*
 * Exposes one shared Templates form through a static field.
 */
using System.Windows.Forms;
namespace JalsaDex
{
    public partial class Templates : Form
    {
        /// <summary>
        /// Created during static initialization; not readonly, so callers can reassign it.
        /// </summary>
        public static Templates temp = new Templates();
    }
}
