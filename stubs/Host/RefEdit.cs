// Stand-in for the ERP host's reference edit box (an ActiveX control): a plain TextBox, as Mono's AxHost
// can't host it. The reference is not looked up; the box shows what is typed.
using System.ComponentModel;
using System.Windows.Forms;

namespace U8Ref
{
    public enum RefTypes
    {
        rtDataRef
    }
}

namespace AxU8Ref
{
    public class AxRefEdit : TextBox, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public U8Ref.RefTypes RefType { get; set; }

        public string DisplayText
        {
            get { return Text; }
        }

        public void Init(ref object login, ref string doc, ref bool ret, ref string param)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
