/*
 * Reads vCard text into public fields: the last TITLE and NOTE seen and lists of phones, emails
 * and postal addresses. ParseLines joins continuation lines with Unfold, splits each line into
 * property name, parameters and value, decodes quoted-printable values with DecodeQuotedPrintable
 * and undoes text escapes with Unescape. The three arrays are replaced only when parsing ends, so
 * after a second parse they hold the second card's entries, while Title and Note keep earlier
 * values if the second card lacks them. Properties other than TITLE, NOTE, TEL, EMAIL and ADR are
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// Reads a vCard (versions 2.1 and 3.0) into its title, note, phone numbers, email addresses
    /// and postal addresses, held in the Phone, Email and Address structs.
    /// </summary>
    public class vCard
    {
        /// <summary>
        /// Start empty rather than null so the Exists properties and callers can use them before
        /// any parse.
        /// </summary>
        public string Title = "";
        public string Note = "";
        public Phone[] Phones = new Phone[0];
        public Email[] Emails = new Email[0];
        public Address[] Addresses = new Address[0];

        public bool PhoneExists
        {
            get { return 0 < Phones.Length; }
        }

        public bool EmailExists
        {
            get { return 0 < Emails.Length; }
        }

        public bool AddressExists
        {
            get { return 0 < Addresses.Length; }
        }

        /// <summary>
        /// Parses the text of a vCard. Folded lines (3.0) and quoted-printable soft breaks (2.1) are
        /// joined first; a group prefix such as "item1." is dropped from the property name.
        /// </summary>
        public void ParseLines(string Text)
        {
            // Collected in lists and turned into arrays once every line has been read.
            List<Phone> phones = new List<Phone>();
            List<Email> emails = new List<Email>();
            List<Address> addresses = new List<Address>();

            foreach (string line in Unfold(Text))
            {
                // The first colon splits name from value, so colons inside the value are kept; a
                // line with no colon, or one starting with a colon, has no name and is skipped.
                int colon = line.IndexOf(':');
                if (colon <= 0)
                {
                    continue;
                }
                string[] parameters = line.Substring(0, colon).Split(';');
                // Drops everything up to the first dot, so item1.TEL becomes TEL, and upper-cases
                // the name for the switch below.
                string name = parameters[0].Substring(parameters[0].IndexOf('.') + 1).ToUpper();
                string value = line.Substring(colon + 1);

                // Types come bare (2.1: "TEL;WORK;FAX") or as TYPE= lists (3.0: "TEL;TYPE=work,fax").
                List<string> types = new List<string>();
                string encoding = "";
                // UTF-8 is used when no CHARSET is given; the charset matters only for
                // quoted-printable values.
                string charset = "utf-8";
                for (int i = 1; i < parameters.Length; i++)
                {
                    // Parameters with a value other than TYPE, ENCODING and CHARSET, such as
                    // VALUE=uri, are ignored.
                    string[] pair = parameters[i].Split('=');
                    if (1 == pair.Length)
                    {
                        types.Add(pair[0].ToUpper());
                    }
                    else if ("TYPE" == pair[0].ToUpper())
                    {
                        // TYPE=work,fax adds WORK and FAX, the same as the 2.1 form ;WORK;FAX.
                        types.AddRange(pair[1].ToUpper().Split(','));
                    }
                    else if ("ENCODING" == pair[0].ToUpper())
                    {
                        encoding = pair[1].ToUpper();
                    }
                    else if ("CHARSET" == pair[0].ToUpper())
                    {
                        charset = pair[1];
                    }
                }
                if ("QUOTED-PRINTABLE" == encoding)
                {
                    value = DecodeQuotedPrintable(value, charset);
                }

                // WORK wins over HOME when a value carries both; with neither the type is none.
                HomeWorkType homeWorkType = types.Contains("WORK") ? HomeWorkType.work : (types.Contains("HOME") ? HomeWorkType.home : HomeWorkType.none);
                switch (name)
                {
                    case "TITLE":
                        Title = Unescape(value);
                        break;
                    case "NOTE":
                        Note = Unescape(value);
                        break;
                    case "TEL":
                        Phone phone = new Phone();
                        phone.number = value.Trim();
                        phone.homeWorkType = homeWorkType;
                        phone.pref = types.Contains("PREF");
                        // Checked in the order FAX, CELL, PAGER, MSG, so TEL;CELL;FAX becomes a
                        // FAX; a number with none of these is VOICE.
                        phone.phoneType = types.Contains("FAX") ? PhoneType.FAX : types.Contains("CELL") ? PhoneType.CELL
                            : types.Contains("PAGER") ? PhoneType.PAGER : types.Contains("MSG") ? PhoneType.MSG : PhoneType.VOICE;
                        phones.Add(phone);
                        break;
                    case "EMAIL":
                        Email email = new Email();
                        email.address = value.Trim();
                        email.homeWorkType = homeWorkType;
                        email.pref = types.Contains("PREF");
                        emails.Add(email);
                        break;
                    case "ADR":
                        // post office box; extended address; street; locality; region; postal code; country
                        string[] parts = (value + ";;;;;;").Split(';');
                        Address address = new Address();
                        address.po = Unescape(parts[0]);
                        address.ext = Unescape(parts[1]);
                        address.street = Unescape(parts[2]);
                        address.locality = Unescape(parts[3]);
                        address.region = Unescape(parts[4]);
                        address.postcode = Unescape(parts[5]);
                        address.country = Unescape(parts[6]);
                        address.homeWorkType = homeWorkType;
                        addresses.Add(address);
                        break;
                }
            }

            Phones = phones.ToArray();
            Emails = emails.ToArray();
            Addresses = addresses.ToArray();
        }

        private static List<string> Unfold(string Text)
        {
            List<string> lines = new List<string>();
            foreach (string raw in Text.Replace("\r\n", "\n").Split('\n'))
            {
                // Normalises CRLF to LF, then appends a line starting with a space or tab to the
                // previous one without that first character (3.0 folding).
                if (0 < lines.Count && (raw.StartsWith(" ") || raw.StartsWith("\t")))
                {
                    lines[lines.Count - 1] += raw.Substring(1);
                }
                else if (0 < lines.Count && lines[lines.Count - 1].EndsWith("=") && lines[lines.Count - 1].ToUpper().Contains("QUOTED-PRINTABLE"))
                {
                    // A 2.1 soft break: NOTE;ENCODING=QUOTED-PRINTABLE:ab= followed by the line cd
                    // becomes NOTE;ENCODING=QUOTED-PRINTABLE:abcd.
                    lines[lines.Count - 1] = lines[lines.Count - 1].Substring(0, lines[lines.Count - 1].Length - 1) + raw;
                }
                else
                {
                    lines.Add(raw);
                }
            }
            return lines;
        }

        /// <summary>
        /// Turns each = followed by two hex digits into that byte and copies any other character as
        /// one byte, then decodes the bytes in the given charset, so =C3=A9 in UTF-8 becomes é; an
        /// unknown charset name makes Encoding.GetEncoding throw, which ParseLines does not catch.
        /// </summary>
        private static string DecodeQuotedPrintable(string Value, string Charset)
        {
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < Value.Length; i++)
            {
                if ('=' == Value[i] && i + 2 < Value.Length && Uri.IsHexDigit(Value[i + 1]) && Uri.IsHexDigit(Value[i + 2]))
                {
                    bytes.Add(Convert.ToByte(Value.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                {
                    bytes.Add((byte)Value[i]);
                }
            }
            return Encoding.GetEncoding(Charset).GetString(bytes.ToArray());
        }

        /// <summary>
        /// Turns \n and \N into line breaks, \, and \; into the bare characters and a doubled
        /// backslash into one.
        /// </summary>
        private static string Unescape(string Value)
        {
            return Value.Replace("\\n", "\n").Replace("\\N", "\n").Replace("\\,", ",").Replace("\\;", ";").Replace("\\\\", "\\");
        }
    }
}
