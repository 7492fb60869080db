using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace AjansTakip
{
    // The sub-windows' SQL on constring.genel: values as parameters, the error in a MessageBox.
    static class Veritabani
    {
        static sqlbaglanti constring = new sqlbaglanti();

        // parametreler: name, value, name, value, ...
        static void ParametreleriEkle(SQLiteCommand komut, object[] parametreler)
        {
            for (int i = 0; i < parametreler.Length; i += 2)
            {
                komut.Parameters.AddWithValue((string)parametreler[i], parametreler[i + 1]);
            }
        }

        public static DataTable Tablo(string sorgu, params object[] parametreler)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteConnection baglan = new SQLiteConnection(constring.genel))
                using (SQLiteCommand komut = new SQLiteCommand(sorgu, baglan))
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(komut))
                {
                    ParametreleriEkle(komut, parametreler);
                    da.Fill(dt);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return dt;
        }

        public static bool Calistir(string sorgu, params object[] parametreler)
        {
            try
            {
                using (SQLiteConnection baglan = new SQLiteConnection(constring.genel))
                using (SQLiteCommand komut = new SQLiteCommand(sorgu, baglan))
                {
                    ParametreleriEkle(komut, parametreler);
                    baglan.Open();
                    using (SQLiteTransaction islem = baglan.BeginTransaction())
                    {
                        komut.Transaction = islem;
                        komut.ExecuteNonQuery();
                        islem.Commit();
                    }
                }
                return true;
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
                return false;
            }
        }
    }
}
