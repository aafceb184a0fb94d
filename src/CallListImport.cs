using System;
using System.Collections.Generic;
using System.Linq;

namespace DialerClient
{
    /// <summary>
    /// The import rules the CSV and the database import windows share: the uniqueness
    /// restriction, the phone number rules with their error list, the characters and lengths a
    /// field may have, and the parts of the "import_calllist" message.
    /// </summary>
    static class CallListImport
    {
        /// <summary>
        /// These are the maximum lengths per field index, in the same order as the CSV window's
        /// fieldsSelectors. Index 0 is unused. Cut cuts longer values down to these lengths.
        /// </summary>
        static readonly int[] maxSizes = { 0, 30, 15, 30, 30, 30, 20, 20, 10, 10, 45 };

        /// <summary>
        /// Letters, digits and . ' space - ( ) are always accepted. Comma and newline are accepted
        /// only inside quotes. '\r' is never accepted, so CRLF line endings lose the '\r'.
        /// </summary>
        public static bool IsValid(char read, bool acceptSpecial = false)
        {
            return (read >= 'a' && read <= 'z') || (read >= 'A' && read <= 'Z') || (read >= '0' && read <= '9') ||
                read == '.' || read == '\'' || read == ' ' || read == '-' || read == '(' || read == ')' ||
                (acceptSpecial && (read == ',' || read == '\n'));
        }

        /// <summary>
        /// The value cut to the field's limit; for example, a 40-character city becomes its first
        /// 20 characters.
        /// </summary>
        public static string Cut(string cell, int fieldIndex)
        {
            if (cell.Length <= maxSizes[fieldIndex])
            {
                return cell;
            }
            else
            {
                return cell.Substring(0, maxSizes[fieldIndex]);
            }
        }

        /// <summary>
        /// A value that did not come through the CSV parser, cleaned as the parser and GetField
        /// clean an unquoted field: only the characters IsValid accepts, cut to the field's limit.
        /// </summary>
        public static string Clean(string value, int fieldIndex)
        {
            return Cut(new string(value.Where(c => IsValid(c)).ToArray()), fieldIndex);
        }

        /// <summary>
        /// 1 unique, 2 unique per call list, 3 unique per campaign, 0 when none is checked.
        /// </summary>
        public static int Restriction(FormNewCallList ncl)
        {
            return (ncl.radioButtonUnique.Checked ? 1 : 0) + (ncl.radioButtonUniquePerCallList.Checked ? 2 : 0) + (ncl.radioButtonUniquePerCampaign.Checked ? 3 : 0);
        }

        /// <summary>
        /// Restrictions 1 and 3 first ask the server for the phones that already exist; the
        /// import goes on when the reply arrives. False when nothing was asked.
        /// </summary>
        public static bool RequestInvalidPhones(FormNewCallList ncl, int restriction)
        {
            if (restriction == 1)
            {
                ServerConnection.get().Send("get_invalid_phones$" + restriction);
            }
            else if (restriction == 3)
            {
                ServerConnection.get().Send("get_invalid_phones$" + restriction + "$" + ((Campaign)ncl.comboBoxCampaign.SelectedItem).Id);
            }
            return restriction == 1 || restriction == 3;
        }

        /// <summary>
        /// "import_calllist$&lt;name&gt;;&lt;campaignId&gt;;&lt;externalReferenceId&gt;$".
        /// </summary>
        public static string Header(FormNewCallList ncl)
        {
            string send = "import_calllist$";
            send += ncl.textBoxCallListName.Text + ";";
            send += ((Campaign)ncl.comboBoxCampaign.SelectedItem).Id + ";";
            // An empty external reference entry sends 0 in place of an id.
            if (ncl.comboBoxExternalReference.SelectedItem.ToString() != "")
            {
                send += ((CallPhoneExternalReference)ncl.comboBoxExternalReference.SelectedItem).Id + "$";
            }
            else
            {
                send += "0$";
            }
            return send;
        }

        /// <summary>
        /// Appends the phone, and a comma, to phoneNumber when it passes the rules; otherwise adds
        /// an error naming the record. Dashes and spaces must already be removed.
        /// </summary>
        public static void AddPhone(ref string phoneNumber, string phone, string name, int restriction, HashSet<string> invalidPhones, List<string> errors)
        {
            if (phone != "")
            {
                long temppn;
                // Only digit strings of 10 or 11 characters pass,
                // after dashes and spaces are removed. For example,
                // "555-123 4567" becomes "5551234567", which is 10
                // digits and is accepted. A value with any other
                // length, or with letters, goes to the error list
                // and is not sent.
                if (!long.TryParse(phone, out temppn) || phone.Length < 10 || phone.Length > 11)
                {
                    errors.Add("Invalid phone number: " + name + " - " + phone);
                }
                else
                {
                    // A 10-digit number gets a leading "1" so that both
                    // accepted lengths end up as 11 digits. This step
                    // must run before the duplicate check, otherwise
                    // "5551234567" and "15551234567" would count as
                    // different numbers.
                    if (phone.Length == 10) phone = "1" + phone;
                    if (restriction > 0)
                    {
                        // With a uniqueness restriction, the set is seeded
                        // with the numbers the server returned, and each new
                        // number is added to it. A number already in the
                        // set, from the server or from an earlier row or
                        // column, is reported as a duplicate and dropped.
                        // Only that number is dropped; the row is still sent
                        // if another number on it survives.
                        if (invalidPhones.Add(phone))
                        {
                            phoneNumber += phone + ",";
                        }
                        else
                        {
                            errors.Add("Duplicated phone number: " + name + " - " + phone);
                        }
                    }
                    else
                    {
                        phoneNumber += phone + ",";
                    }
                }
            }
        }

        /// <summary>
        /// One record of the message. field numbers the fields as the CSV window's GetField does:
        /// 1 first name, 2 middle name, 3 last name, 4 address, 5 address 2, 6 city, 7 state,
        /// 8 zip code, 9 title, 10 external id.
        /// </summary>
        public static string Record(string phoneNumber, Func<int, string> field)
        {
            string send = "record";
            send += ";firstname=" + field(1);
            send += ";lastname=" + field(3);
            send += ";middlename=" + field(2);
            send += ";title=" + field(9);
            // This removes the trailing comma left by the accumulation
            // loop. For example, "15551234567,15559876543," becomes
            // "15551234567,15559876543".
            send += ";phonenumber=" + phoneNumber.Substring(0, phoneNumber.Length - 1);
            send += ";address=" + field(4);
            send += ";address2=" + field(5);
            send += ";city=" + field(6);
            send += ";state=" + field(7);
            send += ";zipcode=" + field(8);
            send += ";externalreferenceid=" + field(10);
            send += "$";
            return send;
        }
    }
}
