using System.Windows.Forms;

namespace nsZenvoRia.Tools
{
    public enum Hizala { IkiYana }
}

/// <summary>
/// Ex_RichTextBox : Paragraf hizası Hizala ile verilen RichTextBox. İki yana yaslama Windows'un paragraf biçimi
/// çağrısını ister; o olmadan metin sola yaslı gösterilir.
/// </summary>
public class Ex_RichTextBox : RichTextBox
{
    public new nsZenvoRia.Tools.Hizala SelectionAlignment { get; set; }
}
