// Stand-in for a third-party masked text box that no package registry serves. The screens use
// only its IP address mask: the box then takes what can be typed of an IPv4 address, up to four
// numbers from 0 to 255 with dots between them, and refuses any other key.
namespace System.Windows.Forms
{
    public enum Mask
    {
        None,
        IpAddress
    }

    public class MaskTextBox : TextBox
    {
        public Mask Masked { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Masked == Mask.IpAddress && !char.IsControl(e.KeyChar))
            {
                string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                e.Handled = !IsIpAddressStart(text);
            }
            base.OnKeyPress(e);
        }

        static bool IsIpAddressStart(string text)
        {
            string[] parts = text.Split('.');
            if (parts.Length > 4)
                return false;
            foreach (string part in parts)
            {
                if (part.Length > 3)
                    return false;
                foreach (char c in part)
                    if (c < '0' || c > '9')
                        return false;
                if (part.Length > 0 && int.Parse(part) > 255)
                    return false;
            }
            return true;
        }
    }
}
