/*
 * Creates the designer's shape and text controls by type name and copies them by snapshot. A
 * snapshot is a CBFormCtrl holding the control's type name, namespace and serializable property
 * values. Cloning and pasting both create a fresh control from those names through CreateControl,
 * then replay the stored values with SetControlProperties; that order matters because the values
 * must land on the new instance. Copying puts the snapshot on the clipboard under
 * CBFormCtrl.Format's name, and pasting reads it back under the same name. Text, font name and
 * word text are passed separately because wordart and Wingdingsfont take them at construction.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JalsaDex.Controls;

namespace JalsaDex
{
    /// <summary>
    ///  DESC:Used to create a user control object to place on a form
    /// </summary>
    public class ControlFactory
    {
        private delegate void sendflag(Boolean b);
        private bool flag;
        private MainForm main;
        
        public ControlFactory()
        {
        }

        /// <summary>
        /// Creates a control from its type name
        /// </summary>
        /// <param name="ctrlName">Control type name</param>
        /// <returns>UserControl2 object which type is same as CtrlName </returns>

        public static UserControl2 CreateControltemp(String ctrlName, string text, string font,string wrdtxt)
        {
            // Only the wordart and Wingdingsfont cases read the text, font and word-art strings;
            // every other case ignores them.
            string strText = text;
            string strFont = font;
            string wrdText = wrdtxt;

            try
            {
                UserControl2 ctrl;

                // The match is case-sensitive, so "Line" misses the "line" case and falls to the
                // default branch.
                switch (ctrlName)
                {
                    case "TextLabel":
                         ctrl = new JalsaDex.Controls.TextLabel();
                    break;
                    case "Arc":
                         ctrl = new Arc();
                       break;
                    case "UserControl_picbox":
                         ctrl = new UserControl_picbox();
                       break;
                    case "UserControl_star":
                         ctrl = new UserControl_star();
                       break;
                    case "UserControl_traingle":
                         ctrl = new UserControl_traingle();
                       break;
                    case "UserControl1":
                         ctrl = new UserControl1();
                       break;
                    case "UserControlrec":
                         ctrl = new UserControlrec();
                       break;
                    case "wordart":
                          ctrl = new wordart(wrdText);
                        
                        break;

                    case "Wingdingsfont":
                        ctrl = new Wingdingsfont(strText, strFont);
                        break;

                    case "line":
                        ctrl = new line();
                        break;
                    case "CustomPolygon":
                        ctrl = new JalsaDex.Controls.CustomPolygon();
                        break;
                    case "Pieshape":
                        ctrl = new JalsaDex.Controls.Pieshape();
                        break;
                    case "Diamond":
                        ctrl = new Diamond();
                        break;
                    case "RoundedRec":
                        ctrl = new RoundedRec();
                        break;
                    case "barcode":
                        ctrl = new barcode();
                        break;
                    case "sign":
                        ctrl = new sign();
                        break;

                    default:
                         // Unlike CreateControl, both the assembly name and the namespace come
                         // from ctrlName here, so "Foo" loads assembly Foo and type Foo.Foo.
                         Assembly ass= Assembly.LoadWithPartialName(ctrlName);
                         Type t = ass.GetType(ctrlName + "." + ctrlName);
                         ctrl = (UserControl2)Activator.CreateInstance(t);
                        break;

                }
                return ctrl;
            }
            catch (Exception err)
            {
                // Any failure, including an unknown name or a type that is not a UserControl2, is
                // traced and replaced by a plain UserControl2, so this method never returns null.
                System.Diagnostics.Trace.WriteLine("create control failed:" + err.Message);
                return new UserControl2();
            }

        }

        /// <summary>
        /// Uses the same name-to-type mapping as CreateControltemp. Only the default branch
        /// differs, taking the namespace from partialName, and failures return a plain UserControl2
        /// without tracing.
        /// </summary>
        public static UserControl2 CreateControl(String ctrlName, String partialName, string text, string font, string wrdtxt)
        {
            string strText = text;
            string strFont = font;
            string wrdText=wrdtxt;

            try
            {
                UserControl2 ctrl;

                switch (ctrlName)
                {
                    case "TextLabel":
                        ctrl = new JalsaDex.Controls.TextLabel();
                        break;
                    case "Arc":
                        ctrl = new Arc();
                        break;

                    case "UserControl_picbox":
                        ctrl = new UserControl_picbox(); 
                        break;

                    case "UserControl_star":
                        ctrl = new UserControl_star(); 
                       break;

                    case "line":
                        ctrl = new line();
                        break;

                    case "UserControl_traingle":
                        ctrl = new UserControl_traingle(); 
                       break;

                    case "UserControl1":
                        ctrl = new UserControl1(); 
                       break;

                    case "UserControlrec":
                        ctrl = new UserControlrec(); 
                       break;

                    case "wordart":
                        ctrl = new wordart(wrdText);
                        
                        break;

                    // CloneCtrl passes Font.Name here, so only the font family name reaches this
                    // constructor, not its size or style.
                    case "Wingdingsfont":
                        ctrl = new Wingdingsfont(strText, strFont); 
                        break;

                    case "CustomPolygon":
                        ctrl = new JalsaDex.Controls.CustomPolygon();
                        break;

                    case "Pieshape":
                        ctrl = new JalsaDex.Controls.Pieshape();
                        break;

                    case "Diamond":
                        ctrl = new Diamond();
                        break;
                    case "RoundedRec":
                        ctrl = new RoundedRec();
                        break;
                    case "barcode":
                        ctrl = new  barcode();
                        break;
                    case "sign":
                        ctrl = new sign();
                        break;

                    default:
                        // partialName is the control's namespace from CBFormCtrl, so a type Foo in
                        // JalsaDex.Controls loads assembly "JalsaDex.Controls" and type
                        // JalsaDex.Controls.Foo. Empty names also reach this branch, and any
                        // exception here yields a plain UserControl2.
                        Assembly ass = Assembly.LoadWithPartialName(partialName);
                        Type t = ass.GetType(partialName + "." + ctrlName);
                        ctrl = (UserControl2)Activator.CreateInstance(t);
                        break;

                      
                }
                return ctrl;
            }
            catch (Exception)
            {
                return new UserControl2(); 
            }
        }

        /// <summary>
        /// Set the Control property by reflection
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="propertylist"></param>
        public static void SetControlProperties(Control ctrl, Hashtable propertyList)
        {
            // Walks the target's own descriptors rather than the table, so entries naming
            // properties the target lacks are ignored, and values are applied in descriptor order
            // rather than table order.
            PropertyDescriptorCollection myProperty = TypeDescriptor.GetProperties(ctrl);
            foreach (PropertyDescriptor pd in myProperty)
            {
                if (propertyList.Contains(pd.Name))
                {
                    Object o = propertyList[pd.Name];
                    try
                    {
                        // A set that throws, for example because the stored value's type does not
                        // fit, is traced and skipped, so the remaining properties are still
                        // applied.
                        pd.SetValue(ctrl, o);
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Trace.WriteLine(e.Message);
                    }
                }
            }

        }

        /// <summary>
        ///  Clones a control by copying its properties into a new instance
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static Control CloneCtrl_Orignal(Control ctrl)
        {
            try
            {
                CBFormCtrl cBFormCtrl = new CBFormCtrl(ctrl);
                // Empty text, font and word strings are passed, so wordart and Wingdingsfont
                // copies are built from empty strings before the properties are replayed.
                Control returnCtrl = CreateControl(cBFormCtrl.CtrlName, cBFormCtrl.PartialName, "", "", "");
                SetControlProperties(returnCtrl, cBFormCtrl.PropertyList);
                return returnCtrl;
            }
            catch (Exception e1)
            {
                // Errors are shown to the user and null is returned, so callers must be ready for
                // a null control.
                MessageBox.Show(e1.Message);
                return null;
            }
        }

        public static Control CloneCtrl(UserControl2 ctrl)
        {
            CBFormCtrl cBFormCtrl = new CBFormCtrl(ctrl);
            // Font name, Text and Wordtext are read from the source so that controls taking
            // constructor arguments are rebuilt with the same content; the replayed properties are
            // then applied on top.
            Font labelfont = ctrl.Font;
            string strFont = labelfont.Name;
            String labeltext = ctrl.Text;
            string Word_text = ctrl.Wordtext;
            Control returnCtrl = CreateControl(cBFormCtrl.CtrlName, cBFormCtrl.PartialName, labeltext, strFont, Word_text);
            SetControlProperties(returnCtrl, cBFormCtrl.PropertyList);
            return returnCtrl;
        }


        /// <summary>
        /// copy the control into clipboard
        /// </summary>
        /// <param name="ctrl"></param>
        public static void CopyCtrl2ClipBoard(UserControl2 ctrl)
        {

            try
            {

                CBFormCtrl cBFormCtrl = new CBFormCtrl(ctrl);
                IDataObject dataObj = new DataObject();
                // The second argument allows the data to be offered through format conversion. The
                // snapshot can travel through the clipboard because CBFormCtrl is marked
                // serializable.
                dataObj.SetData(CBFormCtrl.Format.Name, true,cBFormCtrl);
                // With false, the data stays on the clipboard only while this application is
                // running.
                Clipboard.SetDataObject(dataObj, false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }
        /// <summary>
        /// Creates a control from the one stored in the clipboard
        /// </summary>
        /// <returns></returns>
        public static UserControl2 GetCtrlFromClipBoard(string text,string font,string word)
        {
            // The text, font and word arguments come from the caller, not from the clipboard
            // snapshot, and only the wordart and Wingdingsfont constructors read them.
            string strText = text;
            string strFont = font;
            string strWord = word;
            UserControl2 ctrl_ = new UserControl2();
            IDataObject dataObj = Clipboard.GetDataObject();

            // Only data stored under the format name that CopyCtrl2ClipBoard uses is accepted;
            // anything else on the clipboard yields the fallback control.
            if (dataObj.GetDataPresent(CBFormCtrl.Format.Name))
            {
                CBFormCtrl cBFormCtrl = dataObj.GetData(CBFormCtrl.Format.Name) as CBFormCtrl;
                ctrl_ = CreateControl(cBFormCtrl.CtrlName, cBFormCtrl.PartialName, strText, strFont, strWord);
                SetControlProperties(ctrl_, cBFormCtrl.PropertyList);
            }
            else
            {
                ctrl_ = CreateControl("", "", "", "", "");
              
            }
            return ctrl_;

        }

        /// <summary>
        /// Stores the given flag and form in this instance's fields.
        /// </summary>
        public void retflag(Boolean flag, MainForm m)
        {
            main = m;
            this.flag = flag;
        }
    }

}
