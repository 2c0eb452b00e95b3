using System;
using System.Xml.Serialization;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "", IsNullable = false)]
public class message_list
{
    private message_listMsg[] itemsField;

    [XmlElement("msg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public message_listMsg[] Items
    {
        get { return itemsField; }
        set { itemsField = value; }
    }
}

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.8.4084.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class message_listMsg
{
    private string commandField;
    private string numField;
    private string cltidField;
    private string hexField;

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string command
    {
        get { return commandField; }
        set { commandField = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string num
    {
        get { return numField; }
        set { numField = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string cltid
    {
        get { return cltidField; }
        set { cltidField = value; }
    }

    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string hex
    {
        get { return hexField; }
        set { hexField = value; }
    }
}
