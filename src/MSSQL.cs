/*
 * Wraps the database reads and writes for the licensing tables: firms, users, Ymm records and
 * contracts. Each query opens a fresh SqlConnection from the shared static VtBağlantiCümlesi
 * string and disposes it afterwards, so VtBağlantiCümlesiÖğren must run once before anything else.
 * Single records come back as '|'-joined strings, and lists come back as arrays of "Id|…" strings
 * that callers split. The add-or-update methods insert when the given id is 0 and update
 * otherwise, while Ymm_Ekle and Yeni_Lisans_Talebi first look up an existing row by VKN. Giriş
 * returns a _User whose Sonuç text reports why a login is refused.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

class MSSQL
{
    //Baslantı Cümlesi MSSQL hali yapıldı.
    public static SqlConnection VtBağlan; 
    /// <summary>
    /// Every method below reads this string. It stays null until VtBağlantiCümlesiÖğren assigns it,
    /// so that call has to come first.
    /// </summary>
    public static string VtBağlantiCümlesi;
    /// <summary>
    /// Builds the connection string by joining server, database, user, password and pooling
    /// settings as key=value pairs separated by semicolons.
    /// </summary>
    public static void VtBağlantiCümlesiÖğren()
    {
        string Vt = "lisans";
        string SqlSrv = "localhost, 1433";
        string Kul = "Prg_Lisans";
        string Pas = "<DB_PASSWORD>";
        Vt = "calvinor_Lisans";

        SqlSrv = @"203.0.113.10\MSSQLSERVER2019";
        Kul = "calvinor_prg_user";
        // Pooling lets the many short-lived connections opened below reuse physical connections
        // instead of reconnecting each time.
        string Ekle = "pooling=true; max pool size=1000000";
        VtBağlantiCümlesi = "Server=" + SqlSrv + "; Database=" + Vt + "; User Id=" + Kul + "; Password=" + Pas + "; " + Ekle;
    }
    /// <summary>
    /// Deletes the contract row with the given id, which goes straight into the SQL text as an int.
    /// A missing row simply affects nothing, and database errors propagate to the caller.
    /// </summary>
    public static void Sözleşme_Sil(int Sözleşme_Id)
    {
        string sSQL = "Delete From Sozlesme Where Id=" + Sözleşme_Id.ToString();
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Returns true on success and false when any exception occurs, including connection failures.
    /// An update whose Id matches no row still returns true, because ExecuteNonQuery only reports
    /// zero rows.
    /// </summary>
    public static bool Sözleşme_Ekle(int Sözleşme_Id, int Ymm_Id, string Unvan, string VDaire, string VKN, string Adres, string Telefon, string Faks, string Konu,
                                        DateTime Tarih, string SNo, string DönemveTutar)
    {
        //Eğer sözleşme id = 0 ise eklemedir, yoksa güncellemedir.
        string sSQL = "";
        if (Sözleşme_Id == 0)
        {
            sSQL = @"Insert Into Sozlesme (Ymm_Id, Unvan, VDaire, VKN, Adres, Telefon, Faks, Konu, Tarih, SNo, DonemveTutar) 
                    Values (@Ymm_Id, @Unvan, @VDaire, @VKN, @Adres, @Telefon, @Faks, @Konu, @Tarih, @SNo, @DonemveTutar)";
        }
        else
        {
            sSQL = @"Update Sozlesme Set Unvan=@Unvan, VDaire=@VDaire, VKN=@VKN, Adres=@Adres, Telefon=@Telefon, Faks=@Faks,Konu=@Konu, Tarih=@Tarih, SNo=@SNo, DonemveTutar=@DonemveTutar  Where Id=" + Sözleşme_Id.ToString();
        }
        try
        {
            using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
            {
                using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
                {
                    VtBağlantı.Open();
                    Sorgu.Parameters.AddWithValue("@Unvan", Unvan);
                    Sorgu.Parameters.AddWithValue("@VDaire", VDaire);
                    Sorgu.Parameters.AddWithValue("@VKN", VKN);
                    Sorgu.Parameters.AddWithValue("@Adres", Adres);
                    Sorgu.Parameters.AddWithValue("@Telefon", Telefon);
                    Sorgu.Parameters.AddWithValue("@Faks", Faks);
                    Sorgu.Parameters.AddWithValue("@Konu", Konu);
                    Sorgu.Parameters.AddWithValue("@Tarih", Tarih);
                    Sorgu.Parameters.AddWithValue("@SNo", SNo);
                    Sorgu.Parameters.AddWithValue("@DonemveTutar", DönemveTutar);
                    // @Ymm_Id appears only in the Insert text, so it is bound only then, and an
                    // update never changes which Ymm owns the contract.
                    if (sSQL.StartsWith("Insert"))
                    { Sorgu.Parameters.AddWithValue("@Ymm_Id", Ymm_Id); }
                    Sorgu.ExecuteNonQuery();
                }
            }
            return true;
        }
        catch (Exception)
        { return false; }
    }
    /// <summary>
    /// Reads one contract and joins its ten fields in column order, each followed by '|'. Splitting
    /// the result on '|' yields eleven parts, the last one empty. Returns an empty string when no
    /// row has that Id.
    /// </summary>
    public static string Sözleşme_Bilgileri(int Sözleşme_Id)
    {
        string sKoşul = "Where Id=" + Sözleşme_Id.ToString();
        string sSQL = "Select * From Sozlesme " + sKoşul;

        string sBuff = string.Empty;
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                if (DrVeri.Read())
                {
                    sBuff += (string)DrVeri["Unvan"] + "|";
                    sBuff += (string)DrVeri["VDaire"] + "|";
                    sBuff += (string)DrVeri["VKN"] + "|";
                    sBuff += (string)DrVeri["Adres"] + "|";
                    sBuff += (string)DrVeri["Telefon"] + "|";
                    sBuff += (string)DrVeri["Faks"] + "|";
                    sBuff += (string)DrVeri["Konu"] + "|";
                    // The date uses the current culture's default DateTime format, so parsing it
                    // back needs the same culture.
                    sBuff += ((DateTime)DrVeri["Tarih"]).ToString() + "|";
                    sBuff += (string)DrVeri["SNo"] + "|";
                    sBuff += (string)DrVeri["DonemveTutar"] + "|";
                }
                DrVeri.Close();
            }
        }
        return sBuff;
    }
    /// <summary>
    /// Lists the contracts of one Ymm as "Id|Unvan|VKN" strings, or returns null when there are
    /// none.
    /// </summary>
    public static string[] Sözleşme_Listesi(int Ymm_Id)
    {
        string sKoşul = "Where Ymm_Id=" + Ymm_Id.ToString();
        string sSQL = "Select Id, Unvan, VKN From Sozlesme " + sKoşul;

        int i = -1;
        // The buffer starts with room for 1000 entries and doubles on demand. The 1001st row has i
        // = 1000, which equals the length, so the array grows to 2000 before that row is stored.
        string[] sBuff = new string[1000];
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                while (DrVeri.Read())
                {
                    i++;
                    string stmp = ((int)DrVeri["Id"]).ToString();
                    stmp += "|" + (string)DrVeri["Unvan"];
                    stmp += "|" + (string)DrVeri["VKN"];
                    if (i == sBuff.Length) Array.Resize(ref sBuff, i * 2);
                    sBuff[i] = stmp;
                }
                DrVeri.Close();
            }
        }
        // Trims the buffer to the i + 1 rows read; for example, three rows leave i = 2 and a
        // length of 3. With no rows, i stays -1 and null is returned instead of an empty array.
        if (i > -1)
            Array.Resize(ref sBuff, i + 1);
        else
            sBuff = null;
        return sBuff;
    }

    /// <summary>
    /// Deletes one Ymm row by id; errors propagate to the caller.
    /// </summary>
    public static void Ymm_Sil(int Ymm_Id)
    {
        string sSQL = "Delete From Ymm Where Id=" + Ymm_Id.ToString();
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.ExecuteNonQuery();
            }
        }
    }
    /// <summary>
    /// Returns the Id of the first Ymm row with this Firma_Id and VKN, or 0 when none exists. A
    /// null VKN is searched as an empty string.
    /// </summary>
    public static int Ymm_Bul(int Firma_Id, string VKN)
    {
        //Firma ve VKN var mı diye sorgular. eğer, varsa o Ymm'nin Id'sini alır, ona göre de güncelleme yapar.
        //Amaç aynı yemin eden kişinin 2. kez sistemde 2 kayıt oluşturmasını engeller.
        string sKoşul = "Where Firma_Id=" + Firma_Id.ToString() + " and VKN=@VKN";
        string sSQL = "Select Id From Ymm " + sKoşul;

        int i = 0;
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.Parameters.AddWithValue("@VKN", VKN ?? string.Empty);
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                if (DrVeri.Read())
                {
                    i = Convert.ToInt32(DrVeri["Id"]) ;
                }
                DrVeri.Close();
            }
        }
        return i;
    }

    /// <summary>
    /// Adds or updates a Ymm and returns false if any database call inside the try throws.
    /// </summary>
    public static bool Ymm_Ekle(int Firma_Id, int Ymm_Id, string Ad, int SNo, int MNo, string Oda, string VDaire, string VKN, string Adres, string Telefon, string Faks)
    {
        // With Ymm_Id 0, the row is looked up by firm and VKN, so adding the same VKN twice for
        // one firm updates the first row. For example, Ymm_Id 0 with an existing row 7 gives ymmId
        // 7 and an Update. Ymm_Bul runs before the try, so its exceptions are not turned into
        // false.
        int ymmId = (Ymm_Id != 0 ? Ymm_Id : Ymm_Bul(Firma_Id, VKN));
        //Eğer Ymm id = 0 ise eklemedir, yoksa güncellemedir.
        string sSQL = "";
        if (ymmId == 0) {
            sSQL = @"Insert Into Ymm (Firma_Id, Ad_Soyad, Sicil_No, Muhur_No, Oda, VDaire, VKN, Adres, Telefon, Faks) 
                    Values (@Firma_Id, @Ad_Soyad, @Sicil_No, @Muhur_No, @Oda, @VDaire, @VKN, @Adres, @Telefon, @Faks)"; }
        else {
            sSQL = @"Update Ymm Set Ad_Soyad=@Ad_Soyad, Sicil_No=@Sicil_No, Muhur_No=@Muhur_No, Oda=@Oda, VDaire=@VDaire, VKN=@VKN, Adres=@Adres, Telefon=@Telefon, Faks=@Faks  Where Id=" + ymmId.ToString(); }
        try
        {
            using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
            {
                using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
                {
                    VtBağlantı.Open();
                    Sorgu.Parameters.AddWithValue("@Ad_Soyad", Ad);
                    Sorgu.Parameters.AddWithValue("@Sicil_No", SNo);
                    Sorgu.Parameters.AddWithValue("@Muhur_No", MNo);
                    Sorgu.Parameters.AddWithValue("@Oda", Oda);
                    Sorgu.Parameters.AddWithValue("@VDaire", VDaire);
                    Sorgu.Parameters.AddWithValue("@VKN", VKN);
                    Sorgu.Parameters.AddWithValue("@Adres", Adres);
                    Sorgu.Parameters.AddWithValue("@Telefon", Telefon);
                    Sorgu.Parameters.AddWithValue("@Faks", Faks);
                    // Firma_Id is bound only for Insert, so an update keeps the row under its
                    // original firm.
                    if (sSQL.StartsWith("Insert"))
                    { Sorgu.Parameters.AddWithValue("@Firma_Id", Firma_Id); }
                    Sorgu.ExecuteNonQuery();
                }
            }
            return true;
        }
        catch (Exception)
        { return false; }
    }

    /// <summary>
    /// Reads one Ymm as nine '|'-separated fields with no trailing separator, unlike
    /// Sözleşme_Bilgileri. Sicil_No and Muhur_No are written as integers, and an unknown Id gives
    /// an empty string.
    /// </summary>
    public static string Ymm_Bilgileri(int Ymm_Id)
    {
        string sKoşul = "Where Id=" + Ymm_Id.ToString();
        string sSQL = "Select * From Ymm " + sKoşul;

        string sBuff = string.Empty;
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                if (DrVeri.Read())
                {
                    sBuff += (string)DrVeri["Ad_Soyad"] + "|";
                    sBuff += ((int)DrVeri["Sicil_No"]).ToString() + "|";
                    sBuff += ((int)DrVeri["Muhur_No"]).ToString() + "|";
                    sBuff += (string)DrVeri["Oda"] + "|";
                    sBuff += (string)DrVeri["VDaire"] + "|";
                    sBuff += (string)DrVeri["VKN"] + "|";
                    sBuff += (string)DrVeri["Adres"] + "|";
                    sBuff += (string)DrVeri["Telefon"] + "|";
                    sBuff += (string)DrVeri["Faks"];
                }
                DrVeri.Close();
            }
        }
        return sBuff;
    }
    /// <summary>
    /// Lists a firm's Ymm records as "Id|Ad_Soyad" strings, growing and trimming the buffer the
    /// same way as Sözleşme_Listesi and returning null when there are no rows.
    /// </summary>
    public static string[] Ymm_Listesi(int Firma_Id)
    {
        string sKoşul = "Where Firma_Id=" + Firma_Id.ToString();
        string sSQL = "Select Id, Ad_Soyad From Ymm " + sKoşul;

        int i = -1;
        string[] sBuff = new string[1000];
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                while (DrVeri.Read())
                {
                    i++;
                    string stmp = ((int)DrVeri["Id"]).ToString();
                    stmp += "|" + (string)DrVeri["Ad_Soyad"];
                    if (i == sBuff.Length) Array.Resize(ref sBuff, i * 2);
                    sBuff[i] = stmp;
                }
                DrVeri.Close();
            }
        }
        if (i > -1)
            Array.Resize(ref sBuff, i + 1);
        else
            sBuff = null;
        return sBuff;
    }
    //-----------------------------------------------

    static int FirmaIdÖğren(string VKN, string PrgAd)
    {
        //Firma ve VKN var mı diye sorgular.
        //Amaç aynı firma 2. kez sistemde 2 kayıt oluşturmasını engeller.
        string sKoşul = "Where FVKN=@FVKN and PAd=@PAd";
        // Matches the firm by tax number and program name together, so one VKN can have separate
        // firm rows for different programs. Returns 0 when no row matches.
        string sSQL = "Select Id From Firma " + sKoşul;

        int i = 0;
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.Parameters.AddWithValue("@FVKN", VKN ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@PAd", PrgAd ?? string.Empty);
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                if (DrVeri.Read())
                {
                    i = Convert.ToInt32(DrVeri["Id"]);
                }
                    
                DrVeri.Close();
            }
        }
        return i;
    }

    /// <summary>
    /// Registers a new firm and its first user, returning false without writing anything when the
    /// firm already exists for this VKN and program. Exceptions from either insert are not caught
    /// here.
    /// </summary>
    public static bool Yeni_Lisans_Talebi(string Unvan, string VKN, string Adres, string PrgAd,
                                        string AdSoyad, string Şifre, string EPosta)
    {
        if (FirmaIdÖğren(VKN, PrgAd) > 0)
            return false;

        // The firm row is inserted first so that its Id exists when the user row is written below.
        string sSQL = "Insert Into Firma (FUnvan, FVKN, FAdres, PAd) Values (@FUnvan, @FVKN, @FAdres, @PAd)";
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.Parameters.AddWithValue("@FUnvan", Unvan);
                Sorgu.Parameters.AddWithValue("@FVKN", VKN);
                Sorgu.Parameters.AddWithValue("@FAdres", Adres);
                Sorgu.Parameters.AddWithValue("@PAd", PrgAd);
                Sorgu.ExecuteNonQuery();
            }
        }
        //-----------------------------------------------
        sSQL = "Insert Into Users (Firma_Id, Ad_Soyad, Sifre, EPosta) Values (@Firma_Id, @Ad_Soyad, @Sifre, @EPosta)";
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                // Looks the firm up again to get the Id the database assigned to the row just
                // inserted.
                Sorgu.Parameters.AddWithValue("@Firma_Id", FirmaIdÖğren(VKN, PrgAd));
                Sorgu.Parameters.AddWithValue("@Ad_Soyad", AdSoyad);
                Sorgu.Parameters.AddWithValue("@Sifre", Şifre);
                Sorgu.Parameters.AddWithValue("@EPosta", EPosta);
                Sorgu.ExecuteNonQuery();
            }
        }
        return true;
    }
    /// <summary>
    /// Returns the stored password of the user matched by firm tax number, e-mail and program, but
    /// only when the firm's POnay and the user's Onay are both 1. Otherwise it returns "Yok!".
    /// </summary>
    public static string ŞifreÖğren(string Firma, string EPosta, string PrgAd)
    {
        string sKoşul = "Where FVKN=@FVKN and PAd=@PAd and POnay=1 and EPosta=@EPosta and Onay=1";
        string sSQL = "Select Sifre From Firma F Left Join Users U on (F.Id= U.Firma_Id) " + sKoşul;

        string Sifre = "Yok!";
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                // The Firma argument is compared against FVKN, so callers pass the tax number
                // here, not the title.
                Sorgu.Parameters.AddWithValue("@FVKN", Firma ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@PAd", PrgAd ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@EPosta", EPosta ?? string.Empty);
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                if (DrVeri.Read())
                    Sifre = DrVeri["Sifre"].ToString();
                DrVeri.Close();
            }
        }
        return Sifre;
    }
    /// <summary>
    /// Holds a login result: Sonuç is empty for an allowed login and otherwise holds the refusal
    /// reason set in Giriş.
    /// </summary>
    public struct _User
    {
        public int Id;
        public int Firma_Id;
        public string AdSoyad;
        public string Şifre;
        public string EPosta;
        public string Sonuç;
        public int Onay;
        public int Rol;

        /// <summary>
        /// Anything that displays the struct through ToString shows the user's full name.
        /// </summary>
        public override string ToString()
        {
            return AdSoyad;
        }
    }
    /// <summary>
    /// Checks credentials against one program name. The firm may be given by title or tax number,
    /// and the user by e-mail or full name.
    /// </summary>
    public static _User Giriş(string Firma, string EPosta, string Şifre, string PrgAd)
    {
        string sKoşul = "Where (FUnvan=@Firma or FVKN=@Firma) and PAd=@PAd and (EPosta=@EPosta or Ad_Soyad=@EPosta) and Sifre=@Sifre";
        // F.Id is selected first so DrVeri[0] gives the firm id. U.Id is aliased as UId because
        // U.* also brings in a column named Id.
        string sSQL = "Select Top 1 F.Id, POnay, PSonTarih, U.*, U.Id as UId " + " From Firma F Left Join Users U on (F.Id= U.Firma_Id) " + sKoşul;

        _User UInfo;
        UInfo = new _User();
        using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
        {
            using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
            {
                VtBağlantı.Open();
                Sorgu.Parameters.AddWithValue("@Firma", Firma ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@PAd", PrgAd ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@EPosta", EPosta ?? string.Empty);
                Sorgu.Parameters.AddWithValue("@Sifre", Şifre ?? string.Empty);
                SqlDataReader DrVeri;
                DrVeri = Sorgu.ExecuteReader();
                // Preset before reading, so a failed match returns Sonuç "Yok!" with Id, Firma_Id
                // and Rol left at 0.
                UInfo.Sonuç = "Yok!";
                if (DrVeri.Read())
                {
                    UInfo.Firma_Id = Convert.ToInt32(DrVeri[0]);
                    // Firm approval sets the first status; a POnay value other than 0, 1 or 2
                    // leaves "Yok!" in place.
                    switch (Convert.ToInt32(DrVeri["POnay"]))
                    {
                        case 0:
                            UInfo.Sonuç = "Onay Bekliyor!";
                            break;
                        case 1:
                            UInfo.Sonuç = "";
                            break;
                        case 2:
                            UInfo.Sonuç = "Yasaklanmış!";
                            break;
                    }
                    // Later checks override earlier ones, so the last failing check wins. POnay 0
                    // with an expired PSonTarih and user Onay 1 gives "Süre!", and a user with
                    // Onay 0 always reports "Yetkisiz!".
                    if (Convert.ToDateTime(DrVeri["PSonTarih"]) < DateTime.Now)
                        UInfo.Sonuç = "Süre!";
                    if (Convert.ToInt32(DrVeri["Onay"]) == 0)
                        UInfo.Sonuç = "Yetkisiz!";

                    // Rol and Id are filled whatever Sonuç says, so callers check that Sonuç is
                    // empty before granting access.
                    UInfo.Rol = Convert.ToInt32(DrVeri["Rol"]);
                    UInfo.Id = Convert.ToInt32(DrVeri["UId"]);
                }
                DrVeri.Close();
            }
        }
        return UInfo;
    }

    /// <summary>
    /// Sets a new password for the user Id. Returns false if any exception occurs, and true even
    /// when no user has that Id.
    /// </summary>
    public static bool ŞifreDeğiştir(int Id, string Şifre)
    {
        try
        {
            string sSQL = "Update Users Set Sifre=@Sifre Where Id=" + Id.ToString();
            using (SqlConnection VtBağlantı = new SqlConnection(VtBağlantiCümlesi))
            {
                using (SqlCommand Sorgu = new SqlCommand(sSQL, VtBağlantı))
                {
                    VtBağlantı.Open();
                    Sorgu.Parameters.AddWithValue("@Sifre", Şifre);
                    Sorgu.ExecuteNonQuery();
                }
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
