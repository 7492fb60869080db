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

        public static DataTable Tablo(string sorgu, params SQLiteParameter[] parametreler)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteConnection baglan = new SQLiteConnection(constring.genel))
                using (SQLiteCommand komut = new SQLiteCommand(sorgu, baglan))
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(komut))
                {
                    komut.Parameters.AddRange(parametreler);
                    da.Fill(dt);
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return dt;
        }

        public static bool Calistir(string sorgu, params SQLiteParameter[] parametreler)
        {
            try
            {
                using (SQLiteConnection baglan = new SQLiteConnection(constring.genel))
                using (SQLiteCommand komut = new SQLiteCommand(sorgu, baglan))
                {
                    komut.Parameters.AddRange(parametreler);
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
