/*
 * Checks that the connected database carries the version string this program requires, by reading
 * the first row of tDb and returning false with an error message on a mismatch.
 */
namespace Mimerex
{
    using System;
    using System.Data.SqlClient;

    public class GarteMex
    {
        public const string CurrentGarteMex = "103e";
        public const string CurrentMimerexVersion = "MIMEREX 10.3 RTM";


        public static bool CheckDbVersion(SqlConnection con, out string errMsg)
        {
            string dbVersion = "";
            using (SqlCommand cmd = new SqlCommand("SELECT * FROM tDb", con))
            using (SqlDataReader rd = cmd.ExecuteReader())
            {
                // Only the first row of tDb is consulted.
                rd.Read();
                // A DBNull or non-integer value yields 0, which is formatted as "0" and fails the
                // check.
                int iDbVersion = (rd["iDbVersion"] as int?).GetValueOrDefault();
                // The textual Version column is used only when iDbVersion is 100; for example, 97
                // becomes "97", which can never equal "103e".
                if (iDbVersion == 100)
                {
                    dbVersion = rd["Version"].ToString();
                }
                else
                {
                    dbVersion = string.Format("{0}", iDbVersion);
                }
            }

            // The comparison is exact and case-sensitive, so "103E" fails.
            if (dbVersion != CurrentGarteMex)
            {
                errMsg = string.Format("Error: Database is version {0}, program requires version {1}",
                                       dbVersion, CurrentGarteMex);
                return false;
            }

            errMsg = "";
            return true;
        }
    }
}
