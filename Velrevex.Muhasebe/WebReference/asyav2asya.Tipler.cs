/*
 * Defines the XML shapes the proxy serializes: every type sits in the one tempuri namespace, while
 * every element is written unqualified. Every field of the invoice line is a string, so amounts
 * and rates travel as text in whatever format the caller produced. Four answer types have no
 * members, so XmlSerializer skips any content in those answers on reading. Each Async call reports
 * through a delegate paired with an EventArgs type whose constructor takes the raw result array
 * but passes only the error, cancel flag and user state to AsyncCompletedEventArgs.
 */
namespace Velrevex.Muhasebe.WebReference {
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // The message types of the asyav2asya web reference that its proxy (asyav2asya.cs) names:
    // the invoice line sent with asyav2toasya, the answers of the five calls, and the
    // completed-event types of their Async forms.

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2toasya_faturasatiroccurs {
        /// <summary>
        /// Unqualified form writes each element, such as odeme, without a namespace prefix. A null
        /// property is left out of the message, since these attributes do not set IsNullable.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string odeme { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string hesapno { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string miktar { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string birim { get; set; }
        /// <summary>
        /// The line amounts, the VAT rate and the unit price are free text; no number format is
        /// checked or applied here.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satirmatrah { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satirkdvoran { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satirkdvtutar { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satirbirimfiyat { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satirislemref { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string satiraciklama { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2toasya_asyav2toasyadonus {
        /// <summary>
        /// result is kept as plain text; no status type is applied to it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)] public string result { get; set; }
        /// <summary>
        /// The wire name contains hyphens, which a C# name cannot hold, so the attribute maps it
        /// onto this property. Renaming the property keeps the wire name, but changing the string
        /// breaks the match.
        /// </summary>
        [XmlElement("asyav2toasya-donus-aciklama", Form=XmlSchemaForm.Unqualified)] public string asyav2toasyadonusaciklama { get; set; }
    }

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class hesap2kurumsal_hesap2kurumsaldonus { }

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2efatci_asyav2efatcidonus { }

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyastokkod_asyastokkoddonus { }

    [XmlType(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyaefatnodon_asyaefatnodondonus { }

    public delegate void asyav2toasyaCompletedEventHandler(object sender, asyav2toasyaCompletedEventArgs e);
    public delegate void hesap2kurumsalCompletedEventHandler(object sender, hesap2kurumsalCompletedEventArgs e);
    public delegate void asyav2efatciCompletedEventHandler(object sender, asyav2efatciCompletedEventArgs e);
    public delegate void asyastokkodCompletedEventHandler(object sender, asyastokkodCompletedEventArgs e);
    public delegate void asyaefatnodonCompletedEventHandler(object sender, asyaefatnodonCompletedEventArgs e);

    public class asyav2toasyaCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// results is accepted but not stored, so these args expose no result value; a handler gets
        /// only Error, Cancelled and UserState.
        /// </summary>
        internal asyav2toasyaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class hesap2kurumsalCompletedEventArgs : AsyncCompletedEventArgs {
        internal hesap2kurumsalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class asyav2efatciCompletedEventArgs : AsyncCompletedEventArgs {
        internal asyav2efatciCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class asyastokkodCompletedEventArgs : AsyncCompletedEventArgs {
        internal asyastokkodCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
    public class asyaefatnodonCompletedEventArgs : AsyncCompletedEventArgs {
        internal asyaefatnodonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
    }
}
