/*
 * Checks decoded license strings against the selected system and today's date, and stores a
 * license key typed by the user in the SQLite License table. Both methods work on static state in
 * MainFormUtils: licenseDecodedList, primaryKeysInDbList and licenseKeysInDbList, plus the
 * professional/server flags and the expiry strings. checkLicenseInserted rebuilds these lists at
 * the end of a successful save, so that index j in each list refers to the same table row.
 * checkValidLicenseProfessional only reads the decoded list. Both methods report their outcome as
 * a string code, and both return an empty string after showing the log popup when an exception
 * occurs.
 */
using System.Data.SQLite;
using System.Windows.Forms;
using System;
using System.Diagnostics;

namespace IBMiMonitoringFacilityCheck
{
    /// <summary>
    /// Holds no state of its own; results go into MainFormUtils fields and into labels on
    /// Utility.formMain.
    /// </summary>
    public static class  CheckLicense
    {
        /// <summary>
        /// With tipoCheckLicense 1, picks the first decoded entry that contains the system serial
        /// (SysValQsrlnbr), or that contains "9999999" together with the processor group, or that
        /// contains "9999999-999". With 0, picks the first entry. Any other value picks nothing.
        /// Returns "unlimitedLicense" or "licenseExpiry" for a valid, unexpired entry, and ""
        /// otherwise.
        /// </summary>
        public static string checkValidLicenseProfessional(int tipoCheckLicense)
        {
            try
            {
                string anniExpiryLicense = string.Empty, mesiExpiryLicense = string.Empty, giorniExpiryLicense = string.Empty, licenseProcGroup = string.Empty;
                string[] valueDecodedSplitted = null;
                // An empty list skips all checks and falls through to the final empty return.
                if(MainFormUtils.licenseDecodedList.Count > 0)
                {
                    for (int j = 0; j < MainFormUtils.licenseDecodedList.Count; j++)
                    {
                        if (tipoCheckLicense == 1)
                        {
                            // Matching uses substring search on lower-cased text, so the serial
                            // may appear anywhere in the decoded string.
                            if ((MainFormUtils.licenseDecodedList[j].ToLower().Contains(MainFormUtils.SysValQsrlnbr.ToLower()) || (MainFormUtils.licenseDecodedList[j].Contains("9999999") && MainFormUtils.licenseDecodedList[j].ToLower().Contains(MainFormUtils.processorGroup.ToLower()))) 
                                || MainFormUtils.licenseDecodedList[j].Contains("9999999-999"))
                            {
                                // Expected layout after splitting on '-': [0] 4-digit year, [1]
                                // 2-digit month, [2] 2-digit day, [3] 13 characters containing
                                // "os400freescan", [4] 5 characters, [5] 7 characters, [6]
                                // non-empty. Extra parts are ignored.
                                valueDecodedSplitted = MainFormUtils.licenseDecodedList[j].Split('-');
                                break;
                            }
                            else
                                continue;
                        }
                        else if (tipoCheckLicense == 0)
                        {
                            valueDecodedSplitted = MainFormUtils.licenseDecodedList[j].Split('-');
                            break;
                        }
                    }
                    if (valueDecodedSplitted != null)
                    {
                        // If the split gives fewer than seven parts, an index throws and the catch
                        // block returns "". When the layout check fails, the flags and expiry
                        // strings keep their previous values.
                        if (valueDecodedSplitted[0].Length == 4 && Utility.isNumeric(valueDecodedSplitted[0]) && valueDecodedSplitted[1].Length == 2 && Utility.isNumeric(valueDecodedSplitted[1]) && Utility.isNumeric(valueDecodedSplitted[2]) && valueDecodedSplitted[2].Length == 2 && valueDecodedSplitted[3].Length == 13 && valueDecodedSplitted[3].ToLower().Contains("os400freescan")
                       && valueDecodedSplitted[4].Length == 5 && valueDecodedSplitted[5].Length == 7 && valueDecodedSplitted[6].Length >= 1)
                        {
                            anniExpiryLicense = valueDecodedSplitted[0];
                            mesiExpiryLicense = valueDecodedSplitted[1];
                            giorniExpiryLicense = valueDecodedSplitted[2];
                            licenseProcGroup = valueDecodedSplitted[4];

                            // Builds a compact yyyyMMdd string for integer comparison and a dashed
                            // one for display; for example "9999", "12", "31" gives "99991231" and
                            // "9999-12-31".
                            MainFormUtils.licenseDateExpiry = anniExpiryLicense + mesiExpiryLicense + giorniExpiryLicense;
                            MainFormUtils.licenseDateExpiryForLabel = anniExpiryLicense + "-" + mesiExpiryLicense + "-" + giorniExpiryLicense;

                            string anni = DateTime.Now.ToString("yyyy");
                            string mesi = DateTime.Now.ToString("MM");
                            string giorni = DateTime.Now.ToString("dd");
                            // Today is built in the same yyyyMMdd form, so the comparison below
                            // follows calendar order.
                            string dataCheck = anni + mesi + giorni;

                            // The license is still valid on its expiry day itself, because an
                            // equal value is not greater. Both values fit in an int, since
                            // 99991231 is well below int.MaxValue.
                            if (!(int.Parse(dataCheck) > int.Parse(MainFormUtils.licenseDateExpiry)))
                            {
                                // Part [4] equal to "33669" sets both the server and professional
                                // flags; any other value sets professional only and clears server.
                                if (licenseProcGroup.Equals("33669"))
                                {
                                    MainFormUtils.licenseServerIsInserted = true;
                                    MainFormUtils.licenseProfessionalIsInserted = true;
                                    Utility.formMain.labelLicenseType.Text = "SERVER VERSION";
                                }
                                else
                                {
                                    MainFormUtils.licenseProfessionalIsInserted = true;
                                    MainFormUtils.licenseServerIsInserted = false;
                                    Utility.formMain.labelLicenseType.Text = "PROFESSIONAL VERSION";
                                }
                                    

                                // In the dashed label the month and day have two digits each, so
                                // only a year of "9999" can contain "9999". For example,
                                // "9999-12-31" returns "unlimitedLicense".
                                if(MainFormUtils.licenseDateExpiryForLabel.Contains("9999"))
                                    return "unlimitedLicense";
                                else
                                    return "licenseExpiry";
                            }
                        }
                            
                    }
                }
                

                // Reached with an empty list, when no entry is picked, when the layout is wrong,
                // or when the license has expired. In the expired case the expiry strings are
                // already updated but the flags are not.
                return "";
            }
            catch (Exception ex)
            {
                // Frame 0 of a new StackTrace is this method, so its name is passed to the log
                // popup.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                return "";
            }
        }
        /// <summary>
        /// Decodes the key in the text box and validates its layout and dates. It then reconciles
        /// it with the existing rows by updating, deleting or inserting, and reloads the shared
        /// lists. Returns "licenseNotValid", "licenseExpired", "existingValidLicense",
        /// "licenseValidNotCurrentSystem", "unlimitedLicense" or "licenseWithExpiry", or "" on
        /// exception.
        /// </summary>
        public static string checkLicenseInserted(TextBox textBoxLicenseInserted)
        {
            try
            {
                MainFormUtils.sqlLiteConnection = Utility.createSQLiteConnection(MainFormUtils.sqlLiteConnection, MainFormUtils.connectionStringSqliteDB);
                MainFormUtils.sqlLiteConnection.Open();
                // This one command object is reused for every statement below, so each statement
                // clears the parameters before adding its own.
                MainFormUtils.cmdQuerySqlLite = new SQLiteCommand(MainFormUtils.sqlLiteConnection);

                string licenseKeyToAdd = textBoxLicenseInserted.Text;
                string licenseDecoded=string.Empty; 
                string anniExpiryLicense = string.Empty, mesiExpiryLicense = string.Empty, giorniExpiryLicense = string.Empty, licenseSerialNumber = string.Empty, licenseProcessor = string.Empty, licenseProcGroup = string.Empty;
                string[] valueDecodedSplitted = null;
                bool validLicenseInserted = false;

                if (licenseKeyToAdd != string.Empty)
                {
                    // If Decode returns the text unchanged, the key counts as undecodable. The
                    // split is then skipped and the method ends with "licenseNotValid". Empty text
                    // ends the same way.
                    licenseDecoded = CryptorEngine.Decode(textBoxLicenseInserted.Text);

                    if (!licenseDecoded.Equals(licenseKeyToAdd))
                        valueDecodedSplitted = licenseDecoded.Split('-');
                }
                        

                if (valueDecodedSplitted != null)
                    validLicenseInserted = Utility.checkValidLicenseDate(valueDecodedSplitted);

                // Applies the same seven-part layout as checkValidLicenseProfessional. The null
                // test comes first and short-circuits; a split with fewer than seven parts throws,
                // and the catch block returns "".
                if (valueDecodedSplitted!=null && valueDecodedSplitted[0].Length == 4 && Utility.isNumeric(valueDecodedSplitted[0]) && valueDecodedSplitted[1].Length == 2 && Utility.isNumeric(valueDecodedSplitted[1]) && valueDecodedSplitted[2].Length == 2  && Utility.isNumeric(valueDecodedSplitted[2]) && valueDecodedSplitted[3].Length == 13
                    && valueDecodedSplitted[3].ToLower().Contains("os400freescan") && valueDecodedSplitted[4].Length == 5 && valueDecodedSplitted[5].Length == 7 && valueDecodedSplitted[6].Length >= 1
                        && validLicenseInserted)
                {
                    
                    anniExpiryLicense = valueDecodedSplitted[0];
                    mesiExpiryLicense =  valueDecodedSplitted[1];
                    giorniExpiryLicense =  valueDecodedSplitted[2];
                   
                    // In this method part [4] is the processor code (compared with "33669" later),
                    // [5] is the serial number and [6] is the processor group stored in column PG.
                    licenseProcessor =  valueDecodedSplitted[4];
                    licenseSerialNumber =  valueDecodedSplitted[5];
                    licenseProcGroup = valueDecodedSplitted[6];


                    string dateExpiryLicense = anniExpiryLicense + mesiExpiryLicense + giorniExpiryLicense;
                    // The display expiry is updated even when the method then returns
                    // "licenseExpired"; the compact licenseDateExpiry is not touched here.
                    MainFormUtils.licenseDateExpiryForLabel = anniExpiryLicense + "-" + mesiExpiryLicense + "-" + giorniExpiryLicense;

                    string anni = DateTime.Now.ToString("yyyy");
                    string mesi = DateTime.Now.ToString("MM");
                    string giorni = DateTime.Now.ToString("dd");
                    string dataCheck = anni + mesi + giorni;

                    // Uses the same yyyyMMdd integer comparison. An expired key returns
                    // "licenseExpired" without touching the database.
                    if (!(int.Parse(dataCheck) > int.Parse(dateExpiryLicense)))
                    {
                        // This flag is set once any row is updated or deleted for this key, which
                        // suppresses the INSERT below. licenseExistWithOtherSystem marks an
                        // unexpired row that blocks the key. referenceExistentProfessionalLicense
                        // stays true until the first matching row is updated, so later matches are
                        // deleted.
                        bool licenceProfessionalInsertedUpdated = false;
                        bool licenseExistWithOtherSystem = false;

                        bool referenceExistentProfessionalLicense = true;

                        // Index j addresses both licenseDecodedList and primaryKeysInDbList, so
                        // both lists must have the same length and order. The four checks inside
                        // are independent, so more than one can act on the same row.
                        for(int j=0;j<MainFormUtils.licenseDecodedList.Count; j++)
                        {
                            //SE IL SERIALNUMBER DELLA LICENZA E' QUELLO DEL SISTEMA SELEZIONATO, AGGIORNA LICENZA NEL DB
                            if (MainFormUtils.licenseDecodedList[j].ToLower().Contains(licenseSerialNumber.ToLower()) && !licenseSerialNumber.Contains("9999999"))
                            {
                                // Every row containing the key's specific serial gets the new key
                                // in its license column; its SN and PG columns stay as they were.
                                int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[j];

                                // The integer primary key is concatenated into the SQL, while the
                                // key text is passed as a parameter.
                                MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE License SET license=@licenseKey WHERE id_license=" + primaryKeyInDbSqlite;

                                MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);

                                MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                                licenceProfessionalInsertedUpdated = true;
                            }
                            
                            //SE IL SERIALNUMBER DELLA LICENZA E' 9999999, AGGIORNARE IL PRIMO DB CON LA NUOVA LICENZA, ELIMINARE QUELLE ESISTENTI, PERCHE' UN PROCESSORE PUO' AVERE UNA CHIAVE PER 9999999 (SERVER VERSION)
                            if (licenseSerialNumber.Contains("9999999") && MainFormUtils.licenseDecodedList[j].ToLower().Contains(licenseProcGroup.ToLower()) 
                                && !licenseProcGroup.Contains("999"))
                            {
                                //SE SI TRATTA DEL PRIMO RECORD INSERITO, ESEGUO  UPDATE
                                if (referenceExistentProfessionalLicense)
                                {
                                    // For a "9999999" serial with a specific group, the first row
                                    // containing that group is rewritten with the new key and
                                    // serial. Later rows containing the group are deleted, leaving
                                    // one row. Example: matches at j=0 and j=2 mean row 0 is
                                    // updated and row 2 deleted.
                                    int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[j];
                                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE License SET license=@licenseKey,SN=@serialNumber \r\n                                        WHERE id_license=" + primaryKeyInDbSqlite;
                                    MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@serialNumber", licenseSerialNumber);
                                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                                    referenceExistentProfessionalLicense = false;
                                }
                                //SINO ELIMINO RECORD
                                else
                                {
                                    int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[j];
                                    MainFormUtils.cmdQuerySqlLite.CommandText = "DELETE FROM License WHERE id_license=" + primaryKeyInDbSqlite;
                                    MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                                }

                                licenceProfessionalInsertedUpdated = true;
                            }

                            //START  SERIAL = 9999999, da una parte, 999 o altro dall'altra 
                            //SE la licenza del db ha serial 9999999 e lo stesso processor group, la aggiorna se scaduta
                            if (!licenseSerialNumber.Contains("9999999") && MainFormUtils.licenseDecodedList[j].ToLower().Contains(licenseProcGroup.ToLower()) && MainFormUtils.licenseDecodedList[j].Contains("9999999"))
                            {
                                // The key has a real serial, and this row has a "9999999" serial
                                // and contains the key's group. The row's own date decides what
                                // happens next.
                                string[] licenseDecodedFromListDb = MainFormUtils.licenseDecodedList[j].Split('-');
                                string anniFromDb = licenseDecodedFromListDb[0];
                                string mesiFromDb = licenseDecodedFromListDb[1];
                                string giorniFromDb = licenseDecodedFromListDb[2];
                                string dataSingleUserFromDb = anniFromDb + mesiFromDb + giorniFromDb;

                                // If today is past the stored row's date, the row is overwritten
                                // with the new key, serial and group. Otherwise the key is
                                // blocked; a row dated 99991231, for example, is never passed.
                                if ((int.Parse(dataCheck) > int.Parse(dataSingleUserFromDb)))
                                {
                                    int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[j];
                                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE License SET license=@licenseKey,SN=@serialNumber,PG=@processor \r\n                                        WHERE id_license=" + primaryKeyInDbSqlite;
                                    MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@serialNumber", licenseSerialNumber);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@processor", licenseProcGroup);
                                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                                    licenceProfessionalInsertedUpdated = true;
                                }
                                else
                                {
                                    licenseExistWithOtherSystem = true;
                                }
                            }

                            //SERIAL = 9999999 da una parte, 999 o altro dall'altra
                            //SE la licenza del db e' 9999999-999 e il processor group da inserire non contiene 999, la aggiorna se scaduta
                            if ((!licenseSerialNumber.Contains("9999999") || licenseSerialNumber.Contains("9999999")) && !licenseProcGroup.Contains("999") && MainFormUtils.licenseDecodedList[j].Contains("9999999-999"))
                            {

                                // The serial part of this condition holds for any serial. The
                                // check therefore fires whenever the key's group lacks "999" and
                                // the row contains "9999999-999", even if the check above also
                                // fired on the same row.
                                string[] licenseDecodedFromListDb = MainFormUtils.licenseDecodedList[j].Split('-');
                                string anniFromDb = licenseDecodedFromListDb[0];
                                string mesiFromDb = licenseDecodedFromListDb[1];
                                string giorniFromDb = licenseDecodedFromListDb[2];
                                string dataSingleUserFromDb = anniFromDb + mesiFromDb + giorniFromDb;

                                // Uses the same rule as above: an expired row is overwritten,
                                // while an unexpired one blocks the key.
                                if ((int.Parse(dataCheck) > int.Parse(dataSingleUserFromDb)))
                                {
                                    int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[j];
                                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE License SET license=@licenseKey,SN=@serialNumber,PG=@processor \r\n                                        WHERE id_license=" + primaryKeyInDbSqlite;
                                    MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@serialNumber", licenseSerialNumber);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@processor", licenseProcGroup);
                                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                                    licenceProfessionalInsertedUpdated = true;
                                }
                                else
                                {
                                    licenseExistWithOtherSystem = true;
                                }
                            }
                            //END SERIAL = 9999999, da una parte, 999 o altro dall'altra
                        }
                        //END CICLO FOR

                        //START SERIAL = 9999999 e processor 999
                        if (licenseSerialNumber.Contains("9999999") && licenseProcGroup.Contains("999"))
                        {
                            // The loop's checks do not act on a key with a "9999999" serial and a
                            // "999" group. With an empty table the flag stays false, so the INSERT
                            // below adds the row.
                            if (MainFormUtils.primaryKeysInDbList.Count == 0)
                            {
                                licenceProfessionalInsertedUpdated = false;
                            }
                            else
                            {
                                if (!licenseExistWithOtherSystem)
                                {
                                    // Otherwise the whole table is collapsed into one row: row 0
                                    // takes the new key, serial and group.
                                    int primaryKeyInDbSqlite = MainFormUtils.primaryKeysInDbList[0];

                                    MainFormUtils.cmdQuerySqlLite.CommandText = "UPDATE License SET license=@licenseKey,SN=@serialNumber,PG=@procGroup \r\n                                    WHERE id_license=" + primaryKeyInDbSqlite;
                                    MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@serialNumber", licenseSerialNumber);
                                    MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@procGroup", licenseProcGroup);
                                    MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();

                                    // Starts at 1 so that row 0, just updated, is kept; the bound
                                    // uses licenseKeysInDbList while the index is used on
                                    // primaryKeysInDbList, so both lists must have the same
                                    // length.
                                    for (int j = 1; j < MainFormUtils.licenseKeysInDbList.Count; j++)
                                    {
                                        int primaryKeyInDbSqlite2 = MainFormUtils.primaryKeysInDbList[j];

                                        MainFormUtils.cmdQuerySqlLite.CommandText = "DELETE FROM License WHERE id_license = " + primaryKeyInDbSqlite2;
                                        MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                                        MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                                    }

                                    licenceProfessionalInsertedUpdated = true;
                                }

                                
                            }
                        }
                        //END SERIAL = 9999999 e processor 999

                        if (licenseExistWithOtherSystem)
                        {
                            // Rows already updated or deleted earlier in the loop stay changed,
                            // and the in-memory lists are not reloaded on this path.
                            return "existingValidLicense";
                        }
                        else if (!licenceProfessionalInsertedUpdated)
                        {
                            // Nothing in the table matched this key, so a new row is added with
                            // the key, serial and group.
                            MainFormUtils.cmdQuerySqlLite.CommandText = "INSERT INTO License(license,SN,PG) VALUES(@licenseKey, @serialNumber, @procGroup)";

                            MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@licenseKey", licenseKeyToAdd);
                            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@serialNumber", licenseSerialNumber);
                            MainFormUtils.cmdQuerySqlLite.Parameters.AddWithValue("@procGroup", licenseProcGroup);

                            MainFormUtils.cmdQuerySqlLite.ExecuteNonQuery();
                        }

                        // Rebuilds the three lists from the table in the reader's row order, so
                        // later index-based lookups and checkValidLicenseProfessional see the
                        // saved state.
                        MainFormUtils.primaryKeysInDbList.Clear();
                        MainFormUtils.licenseKeysInDbList.Clear();
                        MainFormUtils.licenseDecodedList.Clear();
                        MainFormUtils.cmdQuerySqlLite.CommandText = "SELECT id_license,license FROM License";
                        MainFormUtils.cmdQuerySqlLite.Parameters.Clear();
                        MainFormUtils.sqlLiteReader = MainFormUtils.cmdQuerySqlLite.ExecuteReader();
                        while (MainFormUtils.sqlLiteReader.Read())
                        {
                            MainFormUtils.primaryKeysInDbList.Add(MainFormUtils.sqlLiteReader.GetInt32(0));
                            MainFormUtils.licenseKeysInDbList.Add(MainFormUtils.sqlLiteReader.GetString(1));
                        }
                        // The reader is closed before the command object is used again.
                        MainFormUtils.sqlLiteReader.Close();

                        // Each stored key is decoded again so that licenseDecodedList stays
                        // parallel to the other two lists.
                        for (int j = 0; j < MainFormUtils.licenseKeysInDbList.Count; j++)
                            MainFormUtils.licenseDecodedList.Add(CryptorEngine.Decode(MainFormUtils.licenseKeysInDbList[j]));

                        //SE TECH E PROCESSOR GROUP DELLA LICENZA SU DB E' UGUALE AL SISTEMA SELEZIONATO OPPURE è 9999999
                        if ((MainFormUtils.SysValQsrlnbr.ToLower().Contains(licenseSerialNumber.ToLower()) || licenseSerialNumber.Contains("9999999")) && (MainFormUtils.processorGroup.ToLower().Contains(licenseProcGroup.ToLower()) || licenseProcGroup.Contains("999")))
                        {
                            // The outer check passes when the key's serial is found within
                            // SysValQsrlnbr or contains "9999999", and its group is found within
                            // processorGroup or contains "999". A processor code of "33669" then
                            // sets both flags and the server labels; otherwise the professional
                            // ones are set.
                            if (licenseProcessor.Equals("33669"))
                            {
                                MainFormUtils.licenseServerIsInserted = true;
                                MainFormUtils.licenseProfessionalIsInserted = true;
                                Utility.formMain.labelLicenseType.Text = "SERVER VERSION";
                                Utility.formMain.licenseControlPanel.labelLicenseTypeInserted.Text = "Server Version activated!";
                            }
                            else
                            {
                                MainFormUtils.licenseProfessionalIsInserted = true;
                                MainFormUtils.licenseServerIsInserted = false;
                                Utility.formMain.labelLicenseType.Text = "PROFESSIONAL VERSION";
                                Utility.formMain.licenseControlPanel.labelLicenseTypeInserted.Text = "Professional Version activated!";
                            }
                                

                            // Applies the same "9999" year test as above; note that the expiry
                            // code here is "licenseWithExpiry", not "licenseExpiry".
                            if (MainFormUtils.licenseDateExpiryForLabel.Contains("9999"))
                                return "unlimitedLicense";
                            else
                                return "licenseWithExpiry";
                        }
                        else
                        {
                            // The key is saved but belongs to another system, so the flags and
                            // labels are left unchanged.
                            return "licenseValidNotCurrentSystem";
                        }
                    }
                    else
                    {
                        return "licenseExpired";
                    }  
                }
                else
                {
                    // Covers empty text, undecodable text, a wrong layout, or a false result from
                    // checkValidLicenseDate.
                    return "licenseNotValid";
                }
            }
            catch (Exception ex)
            {
                // Reports this method's name and the exception through the log popup, then returns
                // an empty code.
                Utility.showPopupOpenLogFile(new StackTrace().GetFrame(0).GetMethod().Name, ex);
                return "";
            }
        }
    }
}
