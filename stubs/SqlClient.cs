// Stand-in for the vendor's SQL Server (MSSQL.cs): SqlConnection, SqlCommand and SqlDataReader with the
// members MSSQL calls, handing on to SQLite through Mono.Data.Sqlite. The database file is named after the
// connection string's Database (a rooted value is the path itself), in the user's local application data
// folder; the server named there is never called. On first open the tables Ymm and Sozlesme are created.
// The licence tables (Firma, Users) belong to the vendor's licence server: this stand-in has none and
// refuses every command that names them.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Bağlantı;

        public SqlConnection(string BağlantıCümlesi)
        {
            string Vt = Regex.Match(BağlantıCümlesi ?? "", @"Database\s*=\s*([^;]+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            if (!Path.IsPathRooted(Vt))
                Vt = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "KDVIade", Vt + ".sqlite");
            Directory.CreateDirectory(Path.GetDirectoryName(Vt));
            Bağlantı = new SqliteConnection("Data Source=" + Vt);
        }

        public void Open()
        {
            Bağlantı.Open();
            using (var Komut = Bağlantı.CreateCommand())
            {
                Komut.CommandText = @"Create Table If Not Exists Ymm (Id Integer Primary Key AutoIncrement, Firma_Id Integer, Ad_Soyad Text,
                    Sicil_No Integer, Muhur_No Integer, Oda Text, VDaire Text, VKN Text, Adres Text, Telefon Text, Faks Text);
                    Create Table If Not Exists Sozlesme (Id Integer Primary Key AutoIncrement, Ymm_Id Integer, Unvan Text, VDaire Text,
                    VKN Text, Adres Text, Telefon Text, Faks Text, Konu Text, Tarih DateTime, SNo Text, DonemveTutar Text);";
                Komut.ExecuteNonQuery();
            }
        }

        public void Dispose() { Bağlantı.Dispose(); }
    }

    public class SqlCommand : IDisposable
    {
        readonly SqliteCommand Komut;

        public SqlCommand(string Sql, SqlConnection Bağlantı) { Komut = new SqliteCommand(Sql, Bağlantı.Bağlantı); }

        public SqliteParameterCollection Parameters => Komut.Parameters;

        void LisansKontrol()
        {
            if (Regex.IsMatch(Komut.CommandText, @"\b(Firma|Users)\b", RegexOptions.IgnoreCase))
                throw new InvalidOperationException("Lisans sunucusuna ulaşılamıyor.");
        }

        public int ExecuteNonQuery() { LisansKontrol(); return Komut.ExecuteNonQuery(); }

        public SqlDataReader ExecuteReader() { LisansKontrol(); return new SqlDataReader(Komut.ExecuteReader()); }

        public void Dispose() { Komut.Dispose(); }
    }

    public class SqlDataReader
    {
        readonly SqliteDataReader Okuyucu;
        internal SqlDataReader(SqliteDataReader Okuyucu) { this.Okuyucu = Okuyucu; }

        public bool Read() => Okuyucu.Read();
        public object this[string Ad] => Değer(Okuyucu.GetOrdinal(Ad));
        public object this[int Sıra] => Değer(Sıra);
        public void Close() => Okuyucu.Close();

        // SQL Server's int comes back as Int32, and a DateTime column as DateTime.
        object Değer(int Sıra)
        {
            object D = Okuyucu.GetValue(Sıra);
            if (D is long L) return (int)L;
            if (D is string S && Okuyucu.GetDataTypeName(Sıra).Equals("DateTime", StringComparison.OrdinalIgnoreCase)) return DateTime.Parse(S);
            return D;
        }
    }
}
