/*
 * Reads an invoice XML file into plain value structs and builds a one-line address text for
 * display. FaturaOku reads the whole file, and only when the text contains "<Invoice " does
 * e_Fatura_Oku parse it with XmlDocument. Header fields come from the first matching tag anywhere
 * in the document. The seller and buyer blocks, invoice lines and despatch references are each
 * walked child by child by small helpers that switch on the exact prefixed element name and fill
 * one struct each. The helpers share no state. The only order they rely on is that of the XML
 * children themselves, which matters for parties and tax subtotals.
 */
using System;
using System.IO;

using System.Xml;

namespace AktarV1
{
    /// <summary>
    /// Holds only nested data structs and static methods, so no instance state is kept between
    /// calls and each parse builds fresh structs.
    /// </summary>
    class eFatura
    {
        /// <summary>
        /// Address parts taken from a postal address element by AdresÖğren and joined into text by
        /// AdresBilgisi.
        /// </summary>
        [Serializable]
        public struct _Adres
        {
            //  0. --------------------------------
            public string ADNKS;
            public string PostaKutusu;
            public string PostaKodu;
            public string IçKapiNo;
            public string Cadde;
            public string Blok;
            public string Bina;
            public string BinaNo;
            public string Ilçe_Semt;
            public string Şehir;
            public string Ülke;

            //  11. -------------------------------
            public string Mevkii;
            public string Mahalle;
        }

        [Serializable]
        public struct _Fatura
        {
            /// <summary>
            /// Both parties come from KişiBilgileri: the buyer from the first
            /// cac:AccountingCustomerParty and the seller from the first
            /// cac:AccountingSupplierParty.
            /// </summary>
            public eFatura._Kişi Alici;
            public eFatura._Kişi Satici;

            public DateTime Tarih;

            /// <summary>
            /// First cbc:ID in document order, read by BelgeNoÖğren.
            /// </summary>
            public string Nosu;

            public eFatura._Mal[] Mal;
            public eFatura._Irsaliye[] Irsaliye;

            public string ParaBirimi;

            /// <summary>
            /// Set to the source path by FaturaOku, and only when the parse marked the invoice as
            /// valid; otherwise it stays null.
            /// </summary>
            public string Dosya;

            public double Tutar;
            public double KDV;
            public double Tevkifat;
            /// <summary>
            /// Exchange rate: 1 when the currency code is exactly "TRY", otherwise the parsed first
            /// cbc:CalculationRate.
            /// </summary>
            public double DövizKuru;

            /// <summary>
            /// True only when the issue date is later than 1 January 2000, so a default struct,
            /// such as one returned for a file that is not an invoice, reads as false.
            /// </summary>
            public bool Geçerli;
        }

        [Serializable]
        public struct _GerçekKişi
        {
            public string Ad;
            public string SoyAd;
            public string Unvan;
            public string Diğer;
            public string ÖnEk;
            public string Milliyet;
            public string Hesap;
            public string Evrak;
        }

        [Serializable]
        public struct _Iletişim
        {
            public string No;
            public string Ad;
            public string TelNo;
            public string Fax;
            public string Mail;
            public string Not;
            public string Diğer;
        }

        [Serializable]
        public struct _Irsaliye
        {
            public string Nosu;
            public DateTime Tarihi;
        }

        [Serializable]
        public struct _Kişi
        {
            public string Unvan;
            public string Web;
            public string Nace;
            /// <summary>
            /// Holds either a tax number or a personal id: KişiBilgileri stores the cbc:ID text
            /// here for schemeID "VKN" and for "TCKN" alike, and Kurum tells the two apart.
            /// </summary>
            public string VKN;
            public string VDaire;
            public string Depo;
            public string Şube;

            public eFatura._GerçekKişi GerçekKişi;
            public eFatura._Adres Adres;
            public eFatura._Sicil Sicil;    // Kurumsal
            public eFatura._Iletişim Iletişim;

            /// <summary>
            /// Becomes true only when a party identification with schemeID "VKN" is met, and
            /// nothing resets it afterwards; the PartyName and Person branches depend on its value
            /// at the moment they are reached.
            /// </summary>
            public bool Kurum;
        }

        [Serializable]
        public struct _Mal
        {
            public string Cins;
            /// <summary>
            /// Kept as text: the parsed quantity number converted back with ToString.
            /// </summary>
            public string Miktar;
            public string Ölçü;
            public double Tutar;
            public double KDV;
            public double Tevkifat;
        }

        /// <summary>
        /// Item details read by DetayBilgiÖğren; only Açiklama and Cinsi are used, to choose the
        /// line's Cins, and the struct itself is not stored on the invoice.
        /// </summary>
        public struct _Mal_DetayBilgi
        {
            public string Açiklama;
            public string Cinsi;
            public string Key;
            public string Marka;
            public string Model;
            public string Menşei;
            public string EkBilgiler;
            public string AliciTanımi;
            public string SaticininTanimi;
            public string ÜreticininTanimi;
            public string DiğerTanim;

            //  12. ---------------------
            public string Sinifi;
        }

        [Serializable]
        public struct _Sicil
        {
            public string Unvan;
            public string No;
            public DateTime Tarih;
            public double Sermaye;
            public string KayitYeri;
            public string Merkez;
            public bool TekSahip;
            public bool HalkaAçik;
        }

        /// <summary>
        /// Result of one tax total element: Tutar from its cbc:TaxAmount and one VergiAlt entry per
        /// cac:TaxSubtotal, in document order.
        /// </summary>
        public struct _Vergi
        {
            public double Tutar;
            public eFatura._VergiAlt[] VergiAlt;
        }

        public struct _VergiAlt
        {
            public double Matrah;
            public double Vergi;
            /// <summary>
            /// Filled from cbc:TransactionCurrencyTaxAmount, while Vergi above comes from the
            /// subtotal's own cbc:TaxAmount.
            /// </summary>
            public double ToplamVergi;
            public double Oran;
            public string Sira;
            public string Ölçü_1;
            public string Ölçü_2;
            public eFatura._VergiTür VergiTürü;
        }

        public struct _VergiTür
        {
            public string VergiAd;
            public string Kodu;
            public string Metni;
            public eFatura._VergiTürBilgisi Bilgi;
        }

        public struct _VergiTürBilgisi
        {
            public string Id;
            public string VergiAdi;
            public string VergiKodu;
        }

        /// <summary>
        /// Joins the non-empty parts in the order Mahalle, Mevkii, street, building number, inner
        /// door number and a five-character postal code, then always ends with "district/city".
        /// Example: Mahalle "M", empty Mevkii, Cadde "C", BinaNo "5", PostaKodu "12345", Ilçe_Semt
        /// "I" and Şehir "S" give "M  C No:5 PK:12345 I/S". There are two spaces after M, because
        /// both separator checks fire when Mevkii is empty. An all-empty address gives "/".
        /// </summary>
        public static string AdresBilgisi(eFatura._Adres Adres)
        {
            string Satır;

            Satır = "";

            if (!string.IsNullOrEmpty(Adres.Mahalle))
                Satır = Adres.Mahalle;

            // Separator after Mahalle, added only if something is already in the line so that the
            // text never starts with a space.
            if (Satır != "")
                Satır += " ";

            if (!string.IsNullOrEmpty(Adres.Mevkii))
                Satır += Adres.Mevkii;

            // Runs whether or not Mevkii was added, so a present Mahalle with no Mevkii leaves two
            // spaces before the street.
            if (Satır != "")
                Satır += " ";

            if (!string.IsNullOrEmpty(Adres.Cadde))
                Satır += Adres.Cadde;

            if (!string.IsNullOrEmpty(Adres.BinaNo))
                Satır += " No:" + Adres.BinaNo;

            if (!string.IsNullOrEmpty(Adres.IçKapiNo))
                Satır += " Kapı No:" + Adres.IçKapiNo;

            // A postal code is written only at exactly five characters; "1234" or "123456" is
            // dropped silently.
            if (!string.IsNullOrEmpty(Adres.PostaKodu) && Adres.PostaKodu.Length == 5)
                Satır += " PK:" + Adres.PostaKodu;

            if (Satır != "")
                Satır += " ";

            // Concatenating null strings yields empty text, so a missing district or city still
            // leaves the slash, e.g. "/S" when only Şehir is set.
            Satır += Adres.Ilçe_Semt + "/" + Adres.Şehir;

            return Satır;
        }

        /// <summary>
        /// Returns a default struct, with Geçerli false and Dosya null, when Genel.DosyaVar rejects
        /// the path or the text has no "&lt;Invoice " marker; otherwise it returns the parsed
        /// invoice. Callers should check Geçerli before using the other fields.
        /// </summary>
        public static eFatura._Fatura FaturaOku(string Dosya)
        {
            eFatura._Fatura Fatura;

            Fatura = new eFatura._Fatura();

            // Reading happens only when Genel.DosyaVar returns true for the path; the reader is
            // closed before any parsing starts.
            if (Genel.DosyaVar(Dosya))
            {
                StreamReader Oku;
                string VeriXml;

                Oku = new StreamReader(Dosya);

                VeriXml = Oku.ReadToEnd();

                Oku.Close();

                // A plain substring test with a trailing space: a root written as "<Invoice>" or
                // with a namespace prefix such as "<inv:Invoice " does not match and is left
                // unparsed.
                if (VeriXml.IndexOf("<Invoice ") > -1)
                    Fatura = e_Fatura_Oku(VeriXml);

                // Geçerli can only have been set by e_Fatura_Oku, so the path is stored only for
                // an invoice that parsed with a date later than 2000.
                if (Fatura.Geçerli)
                    Fatura.Dosya = Dosya;
            }

            return Fatura;
        }

        /// <summary>
        /// Loads the whole text into an XmlDocument and fills the header, the parties, the currency
        /// and rate, the lines and the despatch references in that order. The dated validity flag
        /// is set last. Tag lookups use the literal prefixed names "cbc:" and "cac:", so a document
        /// using other prefixes for the same elements finds none of them.
        /// </summary>
        private static eFatura._Fatura e_Fatura_Oku(string VeriXml)
        {
            eFatura._Fatura Fatura;
            XmlDocument XmlDoc;

            Fatura = new eFatura._Fatura();

            XmlDoc = new XmlDocument();

            // LoadXml does not keep insignificant whitespace by default, so the ChildNodes walks
            // below mostly see elements rather than formatting text.
            XmlDoc.LoadXml(VeriXml);

            // GetElementsByTagName searches every descendant, so this is the first cbc:IssueDate
            // in document order; Convert.ToDateTime parses it with the current culture.
            Fatura.Tarih = BelgeTarihÖğren(XmlDoc);
            // Relies on the invoice's own cbc:ID coming before any nested cbc:ID in document
            // order, since the first one anywhere is taken.
            Fatura.Nosu = BelgeNoÖğren(XmlDoc);
            // Only the first supplier element is used; KişiBilgileri tolerates a null node and
            // then returns an empty _Kişi.
            Fatura.Satici = KişiBilgileri(XmlDoc.GetElementsByTagName("cac:AccountingSupplierParty").Item(0));    // Satıcı
            Fatura.Alici = KişiBilgileri(XmlDoc.GetElementsByTagName("cac:AccountingCustomerParty").Item(0));     // Alıcı

            // Currency code text from the first cbc:DocumentCurrencyCode; the comparison below is
            // exact and case-sensitive.
            Fatura.ParaBirimi = XmlDoc.GetElementsByTagName("cbc:DocumentCurrencyCode").Item(0).InnerText;

            // Example: "USD" reads the first cbc:CalculationRate through Genel.e_RakamDeğeri,
            // while "TRY" skips the lookup and fixes the rate at 1.
            if (Fatura.ParaBirimi != "TRY")
            {
                string Metin;

                Metin = XmlDoc.GetElementsByTagName("cbc:CalculationRate").Item(0).InnerText;

                Fatura.DövizKuru = Genel.e_RakamDeğeri(Metin);
            }
            else
                Fatura.DövizKuru = 1;

            Fatura.Mal = Fatura_Mal_Öğren(XmlDoc);
            Fatura.Irsaliye = IrsaliyeBilgileri(XmlDoc);

            // The only validity test: a date of exactly 1 January 2000 or earlier, including
            // DateTime's default, marks the invoice as not valid.
            Fatura.Geçerli = Fatura.Tarih > new DateTime(2000, 1, 1);

            return Fatura;
        }

        private static DateTime BelgeTarihÖğren(XmlDocument XmlDoc)
        {
            return Convert.ToDateTime(XmlDoc.GetElementsByTagName("cbc:IssueDate").Item(0).InnerText);
        }

        private static string BelgeNoÖğren(XmlDocument XmlDoc)
        {
            return XmlDoc.GetElementsByTagName("cbc:ID").Item(0).InnerText;
        }

        /// <summary>
        /// Walks the direct children of the party's cac:Party element, one pass in document order,
        /// filling a _Kişi. Order matters. A PartyName is used as Unvan only if a "VKN"
        /// identification came earlier. A Person is used only while no "VKN" has been seen, and
        /// then Unvan becomes first name, a space and family name. A null input or a missing
        /// cac:Party gives an empty _Kişi.
        /// </summary>
        private static eFatura._Kişi KişiBilgileri(XmlNode NKişi)
        {
            eFatura._Kişi Kişi;
            XmlNode ANode;
            XmlNode Node;

            Kişi = new eFatura._Kişi();

            // NodeBul returns null for a null parent, so a missing party element falls through to
            // the empty result.
            Node = NodeBul(NKişi, "cac:Party");

            if (Node != null)
                for (int i0 = 0; i0 < Node.ChildNodes.Count; i0++)
                {
                    XmlNode HamNode;

                    HamNode = Node.ChildNodes[i0];

                    switch (HamNode.Name)
                    {
                        case "cbc:WebsiteURI":       // WEB SITESİ
                            Kişi.Web = HamNode.InnerText;
                            break;

                        case "cbc:IndustryClassificationCode":       // NACE KODU
                            Kişi.Nace = HamNode.InnerText;
                            break;

                        // Other schemeID values, and an ID without the attribute, leave VKN and
                        // Kurum untouched; with several identifications the last "VKN" or "TCKN"
                        // one wins.
                        case "cac:PartyIdentification":      // VKN
                            ANode = NodeBul(HamNode, "cbc:ID");

                            if (ANode != null)
                            {
                                XmlAttribute Tipi;

                                Tipi = ANode.Attributes["schemeID"];

                                // The attribute value must match "VKN" or "TCKN" exactly, in upper
                                // case.
                                if (Tipi != null)
                                {
                                    if (Tipi.InnerText == "VKN")
                                    {
                                        Kişi.VKN = ANode.InnerText;
                                        Kişi.Kurum = true;
                                    }
                                    else if (Tipi.InnerText == "TCKN")
                                        Kişi.VKN = ANode.InnerText;
                                }
                            }
                            break;

                        // InnerText joins the text of every descendant, here the nested name
                        // element, so Unvan gets the plain name text.
                        case "cac:PartyName":        // UNVAN
                            if (Kişi.Kurum)
                                Kişi.Unvan = HamNode.InnerText;
                            break;

                        case "cac:PostalAddress":        // ADRES
                            Kişi.Adres = AdresÖğren(HamNode);
                            break;

                        case "cac:PhysicalLocation":
                            break;

                        // InnerText of the whole cac:TaxScheme element, i.e. the text of all of
                        // its children run together.
                        case "cac:PartyTaxScheme":       // VERGİ DAİRESİ
                            ANode = NodeBul(HamNode, "cac:TaxScheme");

                            if (ANode != null)
                                Kişi.VDaire = ANode.InnerText;
                            break;

                        case "cac:PartyLegalEntity":        // TİCARET SİCİL
                            Kişi.Sicil = SicilÖğren(HamNode);
                            break;

                        case "cac:Contact":        // İLETİŞİM
                            Kişi.Iletişim = IletişimÖğren(HamNode);
                            break;

                        // Skipped for a corporate party; for a person-only party Unvan is rebuilt
                        // here, e.g. FirstName "A" and FamilyName "B" give "A B".
                        case "cac:Person":        // GERÇEK KİŞİ
                            if (!Kişi.Kurum)
                            {
                                Kişi.GerçekKişi = GerçekKişiÖğren(HamNode);
                                Kişi.Unvan = Kişi.GerçekKişi.Ad + " " + Kişi.GerçekKişi.SoyAd;
                            }
                            break;

                        case "cac:AgentParty":        // AJAN (MUHASEBE)
                            break;
                    }
                }

            return Kişi;
        }

        /// <summary>
        /// Returns the first direct child whose qualified Name equals Ad exactly, prefix included,
        /// or null when there is none or Gelen is null; deeper descendants are not searched.
        /// </summary>
        private static XmlNode NodeBul(XmlNode Gelen, string Ad)
        {
            if (Gelen != null)
                for (int i0 = 0; i0 < Gelen.ChildNodes.Count; i0++)
                    if (Gelen.ChildNodes[i0].Name == Ad)
                        return Gelen.ChildNodes[i0];

            return null;
        }

        /// <summary>
        /// Copies each known direct child's text into the matching field; unknown children are
        /// ignored and a repeated child overwrites the earlier value.
        /// </summary>
        private static eFatura._Adres AdresÖğren(XmlNode NAdres)
        {
            eFatura._Adres Adres;

            Adres = new eFatura._Adres();

            for (int i0 = 0; i0 < NAdres.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NAdres.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:ID":        // ADNKS
                        Adres.ADNKS = HamNode.InnerText;
                        break;

                    case "cbc:Postbox":        // POSTA KUTUSU
                        Adres.PostaKutusu = HamNode.InnerText;
                        break;

                    case "cbc:Room":       // KAPI NO
                        Adres.IçKapiNo = HamNode.InnerText;
                        break;

                    case "cbc:StreetName":       // SOKAK
                        Adres.Cadde = HamNode.InnerText;
                        break;

                    case "cbc:BlockName":       // BLOK
                        Adres.Blok = HamNode.InnerText;
                        break;

                    case "cbc:BuildingName":       // BİNA ADI
                        Adres.Bina = HamNode.InnerText;
                        break;

                    case "cbc:BuildingNumber":       // BİNA NO
                        Adres.BinaNo = HamNode.InnerText;
                        break;

                    case "cbc:CitySubdivisionName":       // İLÇE
                        Adres.Ilçe_Semt = HamNode.InnerText;
                        break;

                    case "cbc:CityName":       // İL
                        Adres.Şehir = HamNode.InnerText;
                        break;

                    case "cbc:PostalZone":       // POSTA KODU
                        Adres.PostaKodu = HamNode.InnerText;
                        break;

                    case "cbc:Region":       // BÖLGE/MEVKI
                        Adres.Mevkii = HamNode.InnerText;
                        break;

                    case "cbc:District":       // BÖLGE/SEMT
                        Adres.Mahalle = HamNode.InnerText;
                        break;

                    // InnerText of cac:Country concatenates the texts of all its children with no
                    // separator.
                    case "cac:Country":       // ÜLKE BİLGİSİ
                        Adres.Ülke = HamNode.InnerText;
                        break;
                }
            }

            return Adres;
        }

        /// <summary>
        /// Fills registry data from the direct children of cac:PartyLegalEntity. Dates use
        /// Convert.ToDateTime, numbers go through Genel.e_RakamDeğeri, and the nested cac: elements
        /// are kept as their joined InnerText.
        /// </summary>
        private static eFatura._Sicil SicilÖğren(XmlNode NSicil)
        {
            eFatura._Sicil Sicil;

            Sicil = new eFatura._Sicil();

            for (int i0 = 0; i0 < NSicil.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NSicil.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:RegistrationName":        // UNVAN
                        Sicil.Unvan = HamNode.InnerText;
                        break;

                    case "cbc:CompanyID":        // TİC. NO
                        Sicil.No = HamNode.InnerText;
                        break;

                    case "cbc:RegistrationDate":        // TARİH
                        Sicil.Tarih = Convert.ToDateTime(HamNode.InnerText);
                        break;

                    case "cbc:SoleProprietorshipIndicator":       // TEK SAHİP
                        // Only the exact lowercase text "true" sets the flag; "True" or "1" leave
                        // it false.
                        Sicil.TekSahip = HamNode.InnerText == "true";
                        break;

                    case "cbc:CorporateStockAmount":       // SERMAYE
                        Sicil.Sermaye = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cbc:FullyPaidSharesIndicator":        // Halka Açık
                        Sicil.HalkaAçik = HamNode.InnerText == "true";
                        break;

                    // This and Merkez below store the whole element's descendant text, not a
                    // single field.
                    case "cac:CorporateRegistrationScheme":        // Kayıt Yeri
                        Sicil.KayitYeri = HamNode.InnerText;
                        break;

                    case "cac:HeadOfficeParty":        // Merkez
                        Sicil.Merkez = HamNode.InnerText;
                        break;
                }
            }

            return Sicil;
        }

        /// <summary>
        /// Copies the direct children of cac:Contact into _Iletişim; cac:OtherCommunication is
        /// stored as its joined descendant text.
        /// </summary>
        private static eFatura._Iletişim IletişimÖğren(XmlNode NIletişim)
        {
            eFatura._Iletişim Iletişim;

            Iletişim = new eFatura._Iletişim();

            for (int i0 = 0; i0 < NIletişim.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NIletişim.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:ID":       // NO
                        Iletişim.No = HamNode.InnerText;
                        break;

                    case "cbc:Name":       // KİŞİ
                        Iletişim.Ad = HamNode.InnerText;
                        break;

                    case "cbc:Telephone":       // TEL NO
                        Iletişim.TelNo = HamNode.InnerText;
                        break;

                    case "cbc:Telefax":        // FAX NO
                        Iletişim.Fax = HamNode.InnerText;
                        break;

                    case "cbc:ElectronicMail":       // E-POSTA
                        Iletişim.Mail = HamNode.InnerText;
                        break;

                    case "cbc:Note":       // NOT
                        Iletişim.Not = HamNode.InnerText;
                        break;

                    case "cac:OtherCommunication":       // DİĞER
                        Iletişim.Diğer = HamNode.InnerText;
                        break;
                }
            }

            return Iletişim;
        }

        /// <summary>
        /// Copies the direct children of cac:Person; the two cac: children, the financial account
        /// and the identity document reference, are stored as their joined descendant text.
        /// </summary>
        private static eFatura._GerçekKişi GerçekKişiÖğren(XmlNode NGerçek)
        {
            eFatura._GerçekKişi Gerçek;

            Gerçek = new eFatura._GerçekKişi();

            for (int i0 = 0; i0 < NGerçek.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NGerçek.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:FirstName":       // AD
                        Gerçek.Ad = HamNode.InnerText;
                        break;

                    case "cbc:FamilyName":       // SON AD
                        Gerçek.SoyAd = HamNode.InnerText;
                        break;

                    case "cbc:Title":       // ÜNVAN
                        Gerçek.Unvan = HamNode.InnerText;
                        break;

                    case "cbc:MiddleName":       // Diğer
                        Gerçek.Diğer = HamNode.InnerText;
                        break;

                    case "cbc:NameSuffix":       // ÖnEk
                        Gerçek.ÖnEk = HamNode.InnerText;
                        break;

                    case "cbc:NationalityID":       // MİLLİYET
                        Gerçek.Milliyet = HamNode.InnerText;
                        break;

                    case "cac:FinancialAccount":
                        Gerçek.Hesap = HamNode.InnerText;
                        break;

                    case "cac:IdentityDocumentReference":
                        Gerçek.Evrak = HamNode.InnerText;
                        break;
                }
            }

            return Gerçek;
        }

        /// <summary>
        /// Builds one _Mal per cac:InvoiceLine found anywhere in the document, in document order;
        /// no lines give an empty array, not null.
        /// </summary>
        private static eFatura._Mal[] Fatura_Mal_Öğren(XmlDocument XmlDoc)
        {
            XmlNodeList Liste;
            eFatura._Mal[] Mal;

            Liste = XmlDoc.GetElementsByTagName("cac:InvoiceLine");

            Mal = new eFatura._Mal[Liste.Count];

            for (int i0 = 0; i0 < Mal.Length; i0++)
                Mal[i0] = MalDetay_Fatura(Liste.Item(i0));

            return Mal;
        }

        /// <summary>
        /// Maps a unit code to a Turkish display word, e.g. "NIU" and "C62" both give "Adet" and
        /// "KGM" gives "Kg."; a code not listed, such as "XYZ", is returned unchanged.
        /// </summary>
        private static string BirimKoduÖğren(string Kod)
        {
            switch (Kod)
            {
                case "NIU":
                case "C62":
                    Kod = "Adet";
                    break;

                case "PR":
                    Kod = "Çift";
                    break;

                case "GRM":
                    Kod = "Gram";
                    break;

                case "KGM":
                    Kod = "Kg.";
                    break;

                case "LTR":
                    Kod = "Litre";
                    break;

                case "MTR":
                    Kod = "Metre";
                    break;

                case "MTQ":
                    Kod = "Metreküp";
                    break;

                case "R9":
                    Kod = "Bin Metreküp";
                    break;

                case "KWT":
                    Kod = "Kilowatt";
                    break;

                case "T3":
                    Kod = "Bin Adet";
                    break;

                case "CEN":
                    Kod = "Yüz Adet";
                    break;

                case "TNE":
                    Kod = "Metrik Ton";
                    break;

                case "KWH":
                    Kod = "Kilowatt Saat";
                    break;

                case "BX":
                    Kod = "Kutu";
                    break;
            }

            return Kod;
        }

        /// <summary>
        /// Reads one invoice line's direct children: the quantity and its unit, the item name, the
        /// line amount, the VAT and the withholding. Missing children leave the field at its
        /// default: null for text, 0 for amounts.
        /// </summary>
        private static eFatura._Mal MalDetay_Fatura(XmlNode MHSatir)
        {
            eFatura._Mal Mal;

            Mal = new eFatura._Mal();

            for (int i0 = 0; i0 < MHSatir.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = MHSatir.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:InvoicedQuantity":
                        // The unit is read from the unitCode attribute; without the attribute Ölçü
                        // stays null.
                        Mal.Miktar = Genel.e_RakamDeğeri(HamNode.InnerText).ToString();

                        XmlAttribute Birim;

                        Birim = HamNode.Attributes["unitCode"];

                        if (Birim != null)
                            Mal.Ölçü = BirimKoduÖğren(Birim.InnerText);
                        break;

                    case "cac:Item":
                        eFatura._Mal_DetayBilgi Detay;

                        Detay = DetayBilgiÖğren(HamNode);

                        // The description wins only if it is longer than one character; otherwise
                        // the name is used. E.g. Description "-" with Name "N" gives "N".
                        Mal.Cins = Detay.Açiklama != null && Detay.Açiklama.Length > 1 ? Detay.Açiklama : Detay.Cinsi;
                        break;

                    case "cbc:LineExtensionAmount":        // Bu satırın Tutarıdır. Miktar ve Birimi Fiyatın Ait Olduğu Kalem Ölçü Birimi İle Aynı Olmalıdır.
                        Mal.Tutar = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cac:TaxTotal":        // KDV Burada
                        eFatura._Vergi Vergi;

                        Vergi = VergiÖğren(HamNode);

                        // The first subtotal's own tax amount is taken, not the element's total,
                        // so with several subtotals only the first one lands in KDV; with none,
                        // the total TaxAmount is used.
                        if (Vergi.VergiAlt != null && Vergi.VergiAlt.Length > 0)
                            Mal.KDV = Vergi.VergiAlt[0].Vergi;
                        else
                            Mal.KDV = Vergi.Tutar;
                        break;

                    case "cac:WithholdingTaxTotal":        // Tevkifat Burada
                        // Only the total TaxAmount of the withholding element is kept; its
                        // subtotals are parsed and dropped.
                        Mal.Tevkifat = VergiÖğren(HamNode).Tutar;
                        break;
                }
            }

            return Mal;
        }

        /// <summary>
        /// Sizes the subtotal array as the direct child count minus one, which fits a tax element
        /// that has one cbc:TaxAmount and the rest cac:TaxSubtotal. Example: TaxAmount plus two
        /// subtotals gives three children, size 2, and slots 0 and 1 are filled in order. Slots not
        /// reached stay as default _VergiAlt values.
        /// </summary>
        private static eFatura._Vergi VergiÖğren(XmlNode NVergi)
        {
            eFatura._Vergi Vergi;

            Vergi = new eFatura._Vergi();

            int Say;

            Say = NVergi.ChildNodes.Count - 1;

            Vergi.VergiAlt = new eFatura._VergiAlt[Say];

            int AltNo;

            AltNo = -1;

            if (NVergi != null)
                for (int i0 = 0; i0 < NVergi.ChildNodes.Count; i0++)
                {
                    XmlNode HamNode;

                    HamNode = NVergi.ChildNodes[i0];

                    switch (HamNode.Name)
                    {
                        case "cbc:TaxAmount":
                            // Toplam
                            Vergi.Tutar = Genel.e_RakamDeğeri(HamNode.InnerText);
                            break;

                        case "cac:TaxSubtotal":
                            // Hesaplanmış Vergiler
                            AltNo += 1;

                            // AltNo starts at -1 and is raised before each store, so the first
                            // subtotal lands in slot 0.
                            Vergi.VergiAlt[AltNo] = VergiAltÖğren(HamNode);
                            break;
                    }
                }

            return Vergi;
        }

        /// <summary>
        /// Reads one cac:TaxSubtotal: amounts and the rate go through Genel.e_RakamDeğeri, the
        /// sequence and unit fields stay as text, and cac:TaxCategory is parsed in depth by
        /// VergiTürüÖğren.
        /// </summary>
        private static eFatura._VergiAlt VergiAltÖğren(XmlNode NVergi)
        {
            eFatura._VergiAlt Vergi;

            Vergi = new eFatura._VergiAlt();

            for (int i0 = 0; i0 < NVergi.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NVergi.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:TaxableAmount":       // Matrah
                        Vergi.Matrah = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cbc:TaxAmount":       // Hesaplanan Vergi
                        Vergi.Vergi = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cbc:CalculationSequenceNumeric":
                        Vergi.Sira = HamNode.InnerText;
                        break;

                    case "cbc:TransactionCurrencyTaxAmount":
                        Vergi.ToplamVergi = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cbc:Percent":
                        Vergi.Oran = Genel.e_RakamDeğeri(HamNode.InnerText);
                        break;

                    case "cbc:BaseUnitMeasure":
                        Vergi.Ölçü_1 = HamNode.InnerText;
                        break;

                    case "cbc:PerUnitAmount":
                        Vergi.Ölçü_2 = HamNode.InnerText;
                        break;

                    case "cac:TaxCategory":
                        Vergi.VergiTürü = VergiTürüÖğren(HamNode);
                        break;
                }
            }

            return Vergi;
        }

        /// <summary>
        /// Reads a cac:TaxCategory: its name, the exemption code and reason text, and the nested
        /// cac:TaxScheme through VergiTürBilgisiÖğren.
        /// </summary>
        private static eFatura._VergiTür VergiTürüÖğren(XmlNode NVergi)
        {
            eFatura._VergiTür Vergi;

            Vergi = new eFatura._VergiTür();

            for (int i0 = 0; i0 < NVergi.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NVergi.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:Name":        // Vergi Nin Türü
                        Vergi.VergiAd = HamNode.InnerText;
                        break;

                    case "cbc:TaxExemptionReasonCode":        // Vergi Muafiyet Kodu
                        Vergi.Kodu = HamNode.InnerText;
                        break;

                    case "cbc:TaxExemptionReason":        // Vergi Muafiyet Kodu Meali
                        Vergi.Metni = HamNode.InnerText;
                        break;

                    case "cac:TaxScheme":        // Vergi Bİlgisi
                        Vergi.Bilgi = VergiTürBilgisiÖğren(HamNode);
                        break;
                }
            }

            return Vergi;
        }

        /// <summary>
        /// Reads the id, name and type code from the direct children of a cac:TaxScheme.
        /// </summary>
        private static eFatura._VergiTürBilgisi VergiTürBilgisiÖğren(XmlNode NVergi)
        {
            eFatura._VergiTürBilgisi Vergi;

            Vergi = new eFatura._VergiTürBilgisi();

            for (int i0 = 0; i0 < NVergi.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NVergi.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:ID":        // Vergi Nin Kodu
                        Vergi.Id = HamNode.InnerText;
                        break;

                    case "cbc:Name":        // Vergi Nin Adı
                        Vergi.VergiAdi = HamNode.InnerText;
                        break;

                    case "cbc:TaxTypeCode":        // Vergi Nin Tip Kodu
                        Vergi.VergiKodu = HamNode.InnerText;
                        break;
                }
            }

            return Vergi;
        }

        /// <summary>
        /// Copies item details from the direct children of cac:Item; every cac: child is kept as
        /// its joined descendant text, not split into parts.
        /// </summary>
        private static eFatura._Mal_DetayBilgi DetayBilgiÖğren(XmlNode NBilgi)
        {
            eFatura._Mal_DetayBilgi Bilgi;

            Bilgi = new eFatura._Mal_DetayBilgi();

            for (int i0 = 0; i0 < NBilgi.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = NBilgi.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:Description":        // AÇIKLAMA
                        Bilgi.Açiklama = HamNode.InnerText;
                        break;

                    case "cbc:Name":        // ürün adı
                        Bilgi.Cinsi = HamNode.InnerText;
                        break;

                    case "cbc:Keyword":       // Kelime
                        Bilgi.Key = HamNode.InnerText;
                        break;

                    case "cbc:BrandName":       // Marka
                        Bilgi.Marka = HamNode.InnerText;
                        break;

                    case "cbc:ModelName":       // Model
                        Bilgi.Model = HamNode.InnerText;
                        break;

                    case "cac:BuyersItemIdentification":       // Alıcı Tanımı
                        Bilgi.AliciTanımi = HamNode.InnerText;
                        break;

                    case "cac:SellersItemIdentification":       // Satıcının Tanımı
                        Bilgi.SaticininTanimi = HamNode.InnerText;
                        break;

                    case "cac:ManufacturersItemIdentification":       // Üreticinin Tanımı
                        Bilgi.ÜreticininTanimi = HamNode.InnerText;
                        break;

                    case "cac:AdditionalItemIdentification":       // Diğer Tanım
                        Bilgi.DiğerTanim = HamNode.InnerText;
                        break;

                    case "cac:OriginCountry":       // Menşei
                        Bilgi.Menşei = HamNode.InnerText;
                        break;

                    case "cac:CommodityClassification":       // Sınıfı
                        Bilgi.Sinifi = HamNode.InnerText;
                        break;

                    case "cac:ItemInstance":       // Ek Bilgi
                        Bilgi.EkBilgiler = HamNode.InnerText;
                        break;
                }
            }

            return Bilgi;
        }

        /// <summary>
        /// One _Irsaliye per cac:DespatchDocumentReference anywhere in the document, in document
        /// order; an empty array when there are none.
        /// </summary>
        private static eFatura._Irsaliye[] IrsaliyeBilgileri(XmlDocument XmlDoc)
        {
            XmlNodeList Liste;
            eFatura._Irsaliye[] Irsa;

            Liste = XmlDoc.GetElementsByTagName("cac:DespatchDocumentReference");

            Irsa = new eFatura._Irsaliye[Liste.Count];

            for (int i0 = 0; i0 < Liste.Count; i0++)
                Irsa[i0] = IrsaliyeBilgiÖğren(Liste.Item(i0));

            return Irsa;
        }

        private static eFatura._Irsaliye IrsaliyeBilgiÖğren(XmlNode Gelen)
        {
            eFatura._Irsaliye Irsa;

            Irsa = new eFatura._Irsaliye();

            for (int i0 = 0; i0 < Gelen.ChildNodes.Count; i0++)
            {
                XmlNode HamNode;

                HamNode = Gelen.ChildNodes[i0];

                switch (HamNode.Name)
                {
                    case "cbc:ID":        // İRS NO
                        Irsa.Nosu = HamNode.InnerText;
                        break;

                    case "cbc:IssueDate":        // İRS TARİHİ
                        // Parsed with the current culture; a reference without cbc:IssueDate keeps
                        // the default DateTime.
                        Irsa.Tarihi = Convert.ToDateTime(HamNode.InnerText);
                        break;
                }
            }

            return Irsa;
        }
    }
}
