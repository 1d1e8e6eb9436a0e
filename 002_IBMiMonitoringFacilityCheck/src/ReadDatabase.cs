/*
 * Loads the application's saved settings from a SQLite database and an app setting into static
 * fields on MainFormUtils. One shared command and reader are reused for every query, so each
 * reader is closed before the next query runs. Partition details are kept in parallel lists that
 * share the same index order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace IBMiMonitoringFacilityCheck
{
    public static class ReadDatabase
    {
        public static void readSQLiteDataStart()
        {
            List<String> _partitionList;

            #region Reading configuration
            _partitionList = new List<String>();
            MainFormUtils.cmdQuerySqlLite.CommandText = @"SELECT LPAR FROM LPAR JOIN ConfigurationAlarm on id_LPAR=fk_LPAR";
            MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
            while (MainFormUtils.sqlLiteReader.Read())
            {
                _partitionList.Add(MainFormUtils.sqlLiteReader.GetString(0));
            }
            MainFormUtils.sqlLiteReader.Close();

            // Each row adds its key and license at the same position, so primaryKeysInDbList[i]
            // belongs with licenseKeysInDbList[i]. These lists are added to, not recreated, so
            // anything already in them stays.
            MainFormUtils.cmdQuerySqlLite.CommandText = @"SELECT id_license,license FROM License";
            MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
            while (MainFormUtils.sqlLiteReader.Read())
            {
                MainFormUtils.primaryKeysInDbList.Add(MainFormUtils.sqlLiteReader.GetInt32(0));
                MainFormUtils.licenseKeysInDbList.Add(MainFormUtils.sqlLiteReader.GetString(1));
            }
            MainFormUtils.sqlLiteReader.Close();

            // Read configurations from sqlLite database
            MainFormUtils.cmdQuerySqlLite.CommandText =
                @"SELECT lpar,user,pwdCrypt,idIASP,description, id_lpar 
                                                          FROM LPAR
                                                          ORDER BY LastUsed desc, NumUsed desc";
            MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();

            // The six partition lists are recreated here and filled in the same row order. With
            // the ORDER BY above, index 0 is the most recently used partition.
            MainFormUtils.partitionList = new List<string>();
            MainFormUtils.id_partitionList = new List<int>();
            MainFormUtils.usersLPARList = new List<string>();
            MainFormUtils.passwordLPARList = new List<string>();
            MainFormUtils.idIASPLPARList = new List<string>();
            MainFormUtils.descriptionList = new List<string>();
            while (MainFormUtils.sqlLiteReader.Read())
            {
                MainFormUtils.partitionList.Add(MainFormUtils.sqlLiteReader.GetString(0));
                // GetValue(...).ToString() turns a database NULL into an empty string, so these
                // four lists never hold null.
                MainFormUtils.usersLPARList.Add(MainFormUtils.sqlLiteReader.GetValue(1).ToString());
                MainFormUtils.passwordLPARList.Add(MainFormUtils.sqlLiteReader.GetValue(2).ToString());
                MainFormUtils.idIASPLPARList.Add(MainFormUtils.sqlLiteReader.GetValue(3).ToString());
                MainFormUtils.descriptionList.Add(MainFormUtils.sqlLiteReader.GetValue(4).ToString());
                MainFormUtils.id_partitionList.Add(Convert.ToInt32(MainFormUtils.sqlLiteReader.GetValue(5)));
            }
            MainFormUtils.sqlLiteReader.Close();

            MainFormUtils.cmdQuerySqlLite.CommandText =
                @"SELECT NumFromLastLogin,NumWrongAccess FROM ConfigurationApp";
            MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
            // Every row overwrites the two counters, so the last row's values are kept. A NULL
            // column leaves the previous value in place.
            while (MainFormUtils.sqlLiteReader.Read())
            {
                if (!MainFormUtils.sqlLiteReader.IsDBNull(0)) MainFormUtils.numFromLastLogin = MainFormUtils.sqlLiteReader.GetInt32(0);
                if (!MainFormUtils.sqlLiteReader.IsDBNull(1)) MainFormUtils.numWrongAccess = MainFormUtils.sqlLiteReader.GetInt32(1);

            }
            MainFormUtils.sqlLiteReader.Close();

            // A missing key gives Convert.ToInt32(null) = 0, so the flag is false. Only "1" sets
            // it true, and non-numeric text throws a FormatException.
            MainFormUtils.autoRestartServices = (Convert.ToInt32(ConfigurationManager.AppSettings["autoRestartServices"]) == 1 ? true : false);

            #endregion
        }
    }
}
