using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalsaDex
{
    /// <summary>
    /// Serializable so an instance can be carried through the clipboard under the custom format.
    /// </summary>
    [Serializable]
    public class CBFormCtrl 
    {
        private static DataFormats.Format format;
        static CBFormCtrl()
        {
            // Registered once per process under the full type name, so copy and paste resolve the
            // same format id.
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }  
        public static DataFormats.Format Format
        {
            get { return format; }

        }

        private string ctrlName;
        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }

        private string partialName;
        public string PartialName        
        {
            get { return partialName; }
            set { partialName = value; }
        	
        }

        private Hashtable propertyList = new Hashtable();
        public Hashtable PropertyList
        {
            get { return propertyList; }
        }


        
        public CBFormCtrl()
        {
        }

        /// <summary>
        /// CtrlName is the short type name and PartialName the namespace; CreateControl's default
        /// branch relies on this pairing. Only properties whose declared type is serializable are
        /// recorded (not Cursor: Mono's clipboard serializes the data, and a stock cursor cannot be
        /// serialized), and a getter that throws is traced and skipped.
        /// </summary>
        public CBFormCtrl(Control ctrl)
        {
            CtrlName = ctrl.GetType().Name;
            PartialName = ctrl.GetType().Namespace;

            PropertyDescriptorCollection p = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor pd in p)
            {
                try
                {
                    if (pd.PropertyType.IsSerializable && pd.PropertyType != typeof(Cursor))
                    {
                        propertyList.Add(pd.Name, pd.GetValue(ctrl));
                    }                    
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.Message);
                }
            }


        }
    }
}
