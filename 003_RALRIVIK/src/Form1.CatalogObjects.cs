/*
 * Fills the catalog ListView with rows for whichever catalog the selector list box has chosen.
 * Selected index 2 refreshes and then shows the items held in _planetListViewItems. Index 0 adds a
 * fixed table of named stars, and index 1 adds a fixed table of Messier objects. The list is
 * always cleared first, so each call replaces the previous contents instead of appending to them.
 * Every hard-coded row is built the same way: a new ListViewItem whose text is the object name,
 * then exactly nine sub-item strings, then one call that appends it to the list.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using RALRIVIK.Properties;
using Point = System.Drawing.Point;

namespace RALRIVIK
{
    public partial class Form1 : Form 
    {
        #region initializeListViewCatalog
        /// <summary>
        /// Takes no arguments and returns nothing. Its only effect is on listViewCatalog.Items, and
        /// it reads just listBoxSelectedCatalog.SelectedIndex and _planetListViewItems. Repeated
        /// calls are harmless because each call starts from an empty list. The number of rows after
        /// a call depends only on the selected index. Index 1 adds 110 rows, index 0 adds its fixed
        /// star table, and index 2 adds as many items as _planetListViewItems holds. Any other
        /// value leaves the list empty, including -1, which a ListBox reports when nothing is
        /// selected.
        /// </summary>
        private void initializeListViewCatalog()
        {
            // Emptying the list first is what makes the method a replace rather than an append. It
            // also matters for the solar-system branch, which re-adds the same ListViewItem
            // objects on every call. WinForms refuses to add an item that still belongs to a
            // ListView and throws ArgumentException. After Clear those items are detached, so they
            // can be added again. Without this line, a second call with index 2 selected would
            // fail on the first re-added item.
            listViewCatalog.Items.Clear();

            // This one variable is reused for every hard-coded row in the method. Each row
            // reassigns it to a brand-new ListViewItem, never to a reused object. That rule must
            // hold when rows are added or copied. If a row only changed the text of the previous
            // instance and called Add again, the list would reject it as an item that is already
            // present.
            ListViewItem row = new ListViewItem("xyz");
            #region solar-system

            // Three separate if statements test the same SelectedIndex value, so at most one body
            // runs per call. They are written in the order 2, 0, 1, and that order has no effect
            // on the result. A new catalog would need its own index test here and a matching entry
            // in the list box. An index that no branch tests leaves the cleared list empty.
            if (listBoxSelectedCatalog.SelectedIndex == 2)
            {
                // This call runs before the loop, so whatever it changes in _planetListViewItems
                // is finished before any of those items reach the list. Moving it after the loop
                // would put the items on screen in their previous state until the next call. This
                // branch gets its rows from that collection rather than from literal strings,
                // which is why its contents can differ between calls.
                updateSolarSystemListView();
                // The loop goes over the collection's Values, so the rows appear in whatever order
                // that collection yields them; no order is set here. The loop only reads the
                // collection. If code called during enumeration ever added or removed entries, the
                // enumerator would throw InvalidOperationException.
                foreach (ListViewItem li in _planetListViewItems.Values)
                {
                    // The existing item instance is added, not a copy. Later changes made to that
                    // item through _planetListViewItems therefore show up in this list without
                    // another call, as long as the item stays attached. Each value must be a
                    // distinct ListViewItem. If the same instance appeared twice in the
                    // collection, the second Add would throw because the item is already in this
                    // list.
                    listViewCatalog.Items.Add(li);
                }
            } // solar system
            #endregion

            #region navigation-stars
            // Index 0 selects the star table. Rows go into the list in source order. The table
            // runs broadly by the third column but not strictly: POLARIS, METALLAH, YILDUN and
            // POLARIS AUSTRALIS, among others, sit outside that sequence. Code that needs the rows
            // ordered by that column must sort them and not rely on their position. Two names,
            // MENKAR and PROPUS, each occur twice with different catalog numbers, so a name alone
            // does not identify a row.
            if (listBoxSelectedCatalog.SelectedIndex == 0)
            {
                #region 001-125
                // The constructor argument becomes the item's Text, shown as column 0. In this
                // table it is the star name in upper case. Multi-word names keep their spaces, as
                // in DENEB KAITOS SHEMALI, so code that splits this text on spaces gets a varying
                // number of parts.
                row = new ListViewItem("ALPHERATZ");
                // The first sub-item is the SAO catalog designation. In this table it is always
                // "SAO " followed by a six-digit zero-padded number, such as "SAO 000308". The
                // padding makes plain string comparison agree with numeric order: "SAO 021133"
                // sorts before "SAO 073765", just as 21133 is less than 73765. The SAO value is
                // the column that tells apart the two MENKAR and the two PROPUS rows.
                row.SubItems.Add("SAO 073765");
                // This column holds zero-padded "hh mm ss.s" text, read as sexagesimal hours. "00
                // 08 23.3" gives 0 + 8/60 + 23.3/3600 = 0.139806 hours, and times 15 that is
                // 2.097083 degrees. Because every field is padded to a fixed width, sorting this
                // column as plain text gives the same order as sorting the hour values.
                row.SubItems.Add("00 08 23.3");
                // This column is signed "sdd mm ss" text, where every row carries an explicit '+'
                // or '-' in front of the degrees. "+29 05 26" gives 29 + 5/60 + 26/3600 =
                // 29.090556 degrees. The sign applies to the whole value, not only to the degrees
                // field, and that matters for rows whose degrees are 00.
                row.SubItems.Add("+29 05 26");
                // The type column holds "Star" for every row in this branch. The Messier branch
                // puts "Gal Nb", "GlobCl", "OpenCl", "Pln Nb", "Galaxy" or "Double" at the same
                // position. A filter by type can therefore compare this one sub-item across both
                // tables, but only with exact text, including the space in "Gal Nb" and "Pln Nb".
                row.SubItems.Add("Star");
                // Constellations are given as three-letter IAU abbreviations in mixed case, such
                // as "And", "CMa", "UMi", "CVn", "PsA", "CrB". Comparisons must respect case and
                // all three letters. "PsA" and "Psc" differ only in the last two characters.
                // "Crt", "Crv", "CrB", "CrA" and "Cru" all share the prefix "Cr", so matching on a
                // prefix is ambiguous.
                row.SubItems.Add("And");
                // The magnitude is written with an explicit sign and two decimals. "+2.06" parses
                // to 2.06, and negative values such as "-1.46" occur further down. The text uses
                // '.' as its decimal separator, so code converting it to a number should parse
                // with the invariant culture. In a culture with a comma separator, a
                // culture-sensitive parse would fail on this text or misread it.
                row.SubItems.Add("+2.06");
                // The spectral-class column is free text, not a fixed format. Values in this table
                // contain '+', ':', '/', '*', parentheses, hyphens followed by digits, and even
                // inner spaces, as in "G9IIIbHdel -1" and "F7IV w". A hyphen here is part of the
                // text, not a minus sign, so this column must be treated as an opaque string.
                row.SubItems.Add("B8IVpMnHg");
                // The last two sub-items are signed decimal strings with three places. Most carry
                // '+' or '-', but some rows write a bare "0.000" without a sign, for example
                // MENKIB, RIGEL and SADR. Any parser for these two columns must accept both forms.
                // Their values are not confined to a small range: KEID has "-2.242" and RIGIL KENT
                // has "-3.642".
                row.SubItems.Add("+0.136");
                row.SubItems.Add("-0.163");
                // Appends the fully populated row after the previous one, so the list shows these
                // rows in source order unless the control itself sorts. Each row is a fresh
                // instance, so this Add cannot collide with an item already in the list. Keeping
                // the nine sub-items in this exact order is what lets code index SubItems by a
                // fixed position on any row.
                listViewCatalog.Items.Add(row);

                // Same pattern as the row above: a new item, nine sub-items, then Add. The
                // declaration "+59 08 59" works out to 59 + 8/60 + 59/3600 = 59.149722 degrees.
                // Its constellation "Cas" repeats across several rows in this block, so grouping
                // by that column gathers all of them.
                row = new ListViewItem("CAPH");
                row.SubItems.Add("SAO 021133");
                row.SubItems.Add("00 09 10.7");
                row.SubItems.Add("+59 08 59");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cas");
                row.SubItems.Add("+2.27");
                row.SubItems.Add("F2III-IV");
                row.SubItems.Add("+0.525");
                row.SubItems.Add("-0.181");
                listViewCatalog.Items.Add(row);

                // "00 13 14.2" is 0 + 13/60 + 14.2/3600 = 0.220611 hours, which is 3.309167
                // degrees. Values in this column start near zero here and end near 24 hours at the
                // bottom of the table. Code treating the column as an angle has to allow for
                // wrap-around at 24h when comparing rows near either end.
                row = new ListViewItem("ALGENIB");
                row.SubItems.Add("SAO 091781");
                row.SubItems.Add("00 13 14.2");
                row.SubItems.Add("+15 11 01");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+2.83");
                row.SubItems.Add("B2IV");
                row.SubItems.Add("+0.003");
                row.SubItems.Add("-0.012");
                listViewCatalog.Items.Add(row);

                // A three-word name; the name text has no length limit in this code. The
                // declination "-08 49 26" is negative. Read as a whole, it is -(8 + 49/60 +
                // 26/3600) = -8.823889 degrees. Negating only the degrees field would give -8 +
                // 0.823889 = -7.176111, which is wrong.
                row = new ListViewItem("DENEB KAITOS SHEMALI");
                row.SubItems.Add("SAO 128694");
                row.SubItems.Add("00 19 25.7");
                row.SubItems.Add("-08 49 26");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+3.56");
                row.SubItems.Add("K1.5III");
                row.SubItems.Add("-0.014");
                row.SubItems.Add("-0.036");
                listViewCatalog.Items.Add(row);

                // "-42 18 22" works out to -(42 + 18/60 + 22/3600) = -42.306111 degrees. The value
                // "+0.203" in the second-to-last column shows that those columns hold positive
                // entries as well as negative ones.
                row = new ListViewItem("ANKAA");
                row.SubItems.Add("SAO 215093");
                row.SubItems.Add("00 26 17.0");
                row.SubItems.Add("-42 18 22");
                row.SubItems.Add("Star");
                row.SubItems.Add("Phe");
                row.SubItems.Add("+2.39");
                row.SubItems.Add("K0III");
                row.SubItems.Add("+0.203");
                row.SubItems.Add("-0.396");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SHEDIR");
                row.SubItems.Add("SAO 021609");
                row.SubItems.Add("00 40 30.5");
                row.SubItems.Add("+56 32 14");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cas");
                row.SubItems.Add("+2.23");
                row.SubItems.Add("K0IIIa");
                row.SubItems.Add("+0.053");
                row.SubItems.Add("-0.032");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DIPHDA");
                row.SubItems.Add("SAO 147420");
                row.SubItems.Add("00 43 35.4");
                row.SubItems.Add("-17 59 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+2.04");
                // The spectral text "G9.5IIICH-1" contains a hyphen followed by a digit inside the
                // string. This is one of the cases where that column must not be scanned for
                // numbers with signs. The last column "+0.033" also shows that the final value is
                // not always negative.
                row.SubItems.Add("G9.5IIICH-1");
                row.SubItems.Add("+0.234");
                row.SubItems.Add("+0.033");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DHENEB");
                row.SubItems.Add("SAO 147632");
                row.SubItems.Add("01 08 35.4");
                row.SubItems.Add("-10 10 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+3.45");
                row.SubItems.Add("K1.5IIICN1Fe0.5");
                row.SubItems.Add("+0.218");
                row.SubItems.Add("-0.138");
                listViewCatalog.Items.Add(row);

                // This row repeats the constellation "And" and the magnitude "+2.06" from the
                // first row. Duplicate values in these columns are normal, so neither column can
                // serve as a key. Only the SAO column is distinct among these rows.
                row = new ListViewItem("MIRACH");
                row.SubItems.Add("SAO 054471");
                row.SubItems.Add("01 09 43.9");
                row.SubItems.Add("+35 37 14");
                row.SubItems.Add("Star");
                row.SubItems.Add("And");
                row.SubItems.Add("+2.06");
                row.SubItems.Add("M0+IIIa");
                row.SubItems.Add("+0.178");
                row.SubItems.Add("-0.114");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MARFAK");
                row.SubItems.Add("SAO 022070");
                row.SubItems.Add("01 11 06.2");
                row.SubItems.Add("+55 08 59");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cas");
                row.SubItems.Add("+4.33");
                row.SubItems.Add("A7V");
                row.SubItems.Add("+0.229");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ADHIL");
                row.SubItems.Add("SAO 037155");
                row.SubItems.Add("01 22 20.4");
                row.SubItems.Add("+45 31 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("And");
                row.SubItems.Add("+4.88");
                row.SubItems.Add("K0-IIIb");
                row.SubItems.Add("+0.032");
                row.SubItems.Add("+0.009");
                listViewCatalog.Items.Add(row);


                row = new ListViewItem("RUCHBAH");
                row.SubItems.Add("SAO 022268");
                row.SubItems.Add("01 25 49.0");
                row.SubItems.Add("+60 14 07");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cas");
                row.SubItems.Add("+2.68");
                row.SubItems.Add("A5III-IV");
                row.SubItems.Add("+0.297");
                row.SubItems.Add("-0.051");
                listViewCatalog.Items.Add(row);

                // This row is placed between entries whose third column reads 01 25 and 01 37,
                // although its own reads "02 31 48.7". That shows the table is not strictly
                // ordered by that column. "+89 15 51" works out to 89 + 15/60 + 51/3600 =
                // 89.264167 degrees. "02 31 48.7" gives 2.530194 hours, which is 37.952917
                // degrees.
                row = new ListViewItem("POLARIS");
                row.SubItems.Add("SAO 000308");
                row.SubItems.Add("02 31 48.7");
                row.SubItems.Add("+89 15 51");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMi");
                row.SubItems.Add("+2.02");
                row.SubItems.Add("F7:Ib-II");
                row.SubItems.Add("+0.038");
                row.SubItems.Add("-0.015");
                listViewCatalog.Items.Add(row);

                // The magnitude "+0.46" still carries a leading '+'. The sign is written even for
                // values below 1, so every magnitude string in this branch starts with '+' or '-'.
                row = new ListViewItem("ACHERNAR");
                row.SubItems.Add("SAO 232481");
                row.SubItems.Add("01 37 42.9");
                row.SubItems.Add("-57 14 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+0.46");
                row.SubItems.Add("B3Vpe");
                row.SubItems.Add("+0.095");
                row.SubItems.Add("-0.035");
                listViewCatalog.Items.Add(row);

                // One of the longest names in the table. Column width is not set in this method,
                // so a long name like this may show truncated, depending on how the ListView
                // columns are configured elsewhere.
                row = new ListViewItem("TORCULARIS SEPTENTRIONALIS");
                row.SubItems.Add("SAO 110110");
                row.SubItems.Add("01 45 23.6");
                row.SubItems.Add("+09 09 28");
                row.SubItems.Add("Star");
                row.SubItems.Add("Psc");
                row.SubItems.Add("+4.26");
                row.SubItems.Add("G8III");
                row.SubItems.Add("+0.073");
                row.SubItems.Add("+0.048");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("BATEN KAITOS");
                row.SubItems.Add("SAO 148059");
                row.SubItems.Add("01 51 27.6");
                row.SubItems.Add("-10 20 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+3.73");
                row.SubItems.Add("K0IIIBa0.1");
                row.SubItems.Add("+0.041");
                row.SubItems.Add("-0.039");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SEGIN");
                row.SubItems.Add("SAO 012031");
                row.SubItems.Add("01 54 23.7");
                row.SubItems.Add("+63 40 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cas");
                row.SubItems.Add("+3.38");
                row.SubItems.Add("B3III");
                row.SubItems.Add("+0.032");
                row.SubItems.Add("-0.021");
                listViewCatalog.Items.Add(row);

                // The third column here, "01 53 04.9", is smaller than that of SEGIN two rows
                // above, "01 54 23.7". This is another place where source order and the column's
                // order disagree. Code that walks the table expecting increasing values would need
                // to sort first.
                row = new ListViewItem("METALLAH");
                row.SubItems.Add("SAO 074996");
                row.SubItems.Add("01 53 04.9");
                row.SubItems.Add("+29 34 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tri");
                row.SubItems.Add("+3.41");
                row.SubItems.Add("F6IV");
                row.SubItems.Add("+0.011");
                row.SubItems.Add("-0.235");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MESARTHIM");
                row.SubItems.Add("SAO 092681");
                row.SubItems.Add("01 53 31.8");
                row.SubItems.Add("+19 17 37");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ari");
                row.SubItems.Add("+4.75");
                row.SubItems.Add("A1pSi");
                row.SubItems.Add("+0.079");
                row.SubItems.Add("-0.104");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SHARATAN");
                row.SubItems.Add("SAO 075012");
                row.SubItems.Add("01 54 38.4");
                row.SubItems.Add("+20 48 29");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ari");
                row.SubItems.Add("+2.64");
                row.SubItems.Add("A5V");
                row.SubItems.Add("+0.096");
                row.SubItems.Add("-0.111");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALRISHA");
                row.SubItems.Add("SAO 110291");
                row.SubItems.Add("02 02 02.8");
                row.SubItems.Add("+02 45 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Psc");
                row.SubItems.Add("+4.33");
                row.SubItems.Add("A0pSiSr");
                row.SubItems.Add("+0.033");
                row.SubItems.Add("-0.005");
                listViewCatalog.Items.Add(row);


                row = new ListViewItem("ALMAAK");
                row.SubItems.Add("SAO 037734");
                row.SubItems.Add("02 03 54.0");
                row.SubItems.Add("+42 19 47");
                row.SubItems.Add("Star");
                row.SubItems.Add("And");
                row.SubItems.Add("+2.26");
                row.SubItems.Add("K3-IIb");
                row.SubItems.Add("+0.045");
                row.SubItems.Add("-0.052");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HAMAL");
                row.SubItems.Add("SAO 075151");
                row.SubItems.Add("02 07 10.4");
                row.SubItems.Add("+23 27 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ari");
                row.SubItems.Add("+2.00");
                row.SubItems.Add("K2-IIICa-1");
                row.SubItems.Add("+0.190");
                row.SubItems.Add("-0.148");
                listViewCatalog.Items.Add(row);

                // The spectral text "M7IIIe+Bep" contains '+'. That character appears inside
                // spectral strings in several rows, so splitting the column on '+' gives a
                // variable number of pieces.
                row = new ListViewItem("MIRA");
                row.SubItems.Add("SAO 129825");
                row.SubItems.Add("02 19 20.7");
                row.SubItems.Add("-02 58 39");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+3.04");
                row.SubItems.Add("M7IIIe+Bep");
                row.SubItems.Add("-0.008");
                row.SubItems.Add("-0.237");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MIRAM");
                row.SubItems.Add("SAO 023655");
                row.SubItems.Add("02 50 41.8");
                row.SubItems.Add("+55 53 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+3.76");
                row.SubItems.Add("K3-Ib-IIa");
                row.SubItems.Add("+0.017");
                row.SubItems.Add("-0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ANGETENAR");
                row.SubItems.Add("SAO 168094");
                row.SubItems.Add("02 51 02.3");
                row.SubItems.Add("-21 00 15");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+4.75");
                row.SubItems.Add("K0III");
                row.SubItems.Add("-0.046");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AZHA");
                row.SubItems.Add("SAO 130197");
                row.SubItems.Add("02 56 25.7");
                row.SubItems.Add("-08 53 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+3.89");
                row.SubItems.Add("K1-IIIbBa0.2:");
                row.SubItems.Add("+0.079");
                row.SubItems.Add("-0.220");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GORGONEA SECUNDA");
                row.SubItems.Add("SAO 056047");
                row.SubItems.Add("02 58 45.7");
                row.SubItems.Add("+39 39 46");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+4.70");
                row.SubItems.Add("A2Vn");
                row.SubItems.Add("+0.024");
                row.SubItems.Add("-0.043");
                listViewCatalog.Items.Add(row);

                // First of two rows named MENKAR; the other follows a few rows below with SAO
                // 110920. This one's sign-bearing columns are "+08 54 27" and "+4.70".
                row = new ListViewItem("MENKAR");
                row.SubItems.Add("SAO 110889");
                row.SubItems.Add("02 59 42.9");
                row.SubItems.Add("+08 54 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+4.70");
                row.SubItems.Add("B6III");
                row.SubItems.Add("+0.004");
                row.SubItems.Add("-0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ACAMAR");
                row.SubItems.Add("SAO 216113");
                row.SubItems.Add("02 58 15.7");
                row.SubItems.Add("-40 18 17");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+3.24");
                row.SubItems.Add("A4III");
                row.SubItems.Add("-0.045");
                row.SubItems.Add("+0.019");
                listViewCatalog.Items.Add(row);

                // Second row with the text MENKAR, following SAO 110889 earlier. The list accepts
                // duplicate texts, but ListView.FindItemWithText and similar text lookups return
                // the first match. Code that must reach this particular row has to look at the SAO
                // sub-item, "SAO 110920".
                row = new ListViewItem("MENKAR");
                row.SubItems.Add("SAO 110920");
                row.SubItems.Add("03 02 16.8");
                row.SubItems.Add("+04 05 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cet");
                row.SubItems.Add("+2.53");
                row.SubItems.Add("M1.5IIIa");
                row.SubItems.Add("-0.009");
                row.SubItems.Add("-0.078");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GORGONEA TERTIA");
                row.SubItems.Add("SAO 056138");
                row.SubItems.Add("03 05 10.6");
                row.SubItems.Add("+38 50 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+3.39");
                row.SubItems.Add("M4II");
                row.SubItems.Add("+0.130");
                row.SubItems.Add("-0.106");
                listViewCatalog.Items.Add(row);

                // "+40 57 20" works out to 40 + 57/60 + 20/3600 = 40.955556 degrees. The last two
                // values here, "+0.004" and "-0.001", are among the smallest in magnitude in the
                // table. The columns mix very small and much larger entries, so fixed-point
                // display must keep three decimals.
                row = new ListViewItem("ALGOL");
                row.SubItems.Add("SAO 038592");
                row.SubItems.Add("03 08 10.1");
                row.SubItems.Add("+40 57 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+2.12");
                row.SubItems.Add("B8V");
                row.SubItems.Add("+0.004");
                row.SubItems.Add("-0.001");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GORGONEA QUARTA");
                row.SubItems.Add("SAO 056224");
                row.SubItems.Add("03 11 17.4");
                row.SubItems.Add("+39 36 42");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+4.63");
                row.SubItems.Add("K1III");
                row.SubItems.Add("-0.023");
                row.SubItems.Add("+0.005");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("FORNACIS");
                row.SubItems.Add("SAO 168373");
                row.SubItems.Add("03 12 04.3");
                row.SubItems.Add("-28 59 13");
                row.SubItems.Add("Star");
                row.SubItems.Add("For");
                row.SubItems.Add("+3.87");
                row.SubItems.Add("F8V");
                row.SubItems.Add("+0.339");
                row.SubItems.Add("+0.640");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZIBAL");
                row.SubItems.Add("SAO 130387");
                row.SubItems.Add("03 15 50.0");
                row.SubItems.Add("-08 49 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+4.80");
                row.SubItems.Add("A5m");
                row.SubItems.Add("-0.002");
                row.SubItems.Add("+0.046");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MIRPHAK");
                row.SubItems.Add("SAO 038787");
                row.SubItems.Add("03 24 19.4");
                row.SubItems.Add("+49 51 40");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+1.79");
                row.SubItems.Add("F5Ib");
                row.SubItems.Add("+0.024");
                row.SubItems.Add("-0.025");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ATIK");
                row.SubItems.Add("SAO 056673");
                row.SubItems.Add("03 44 19.1");
                row.SubItems.Add("+32 17 18");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+3.83");
                row.SubItems.Add("B1III");
                row.SubItems.Add("+0.007");
                row.SubItems.Add("-0.011");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RANA");
                row.SubItems.Add("SAO 130686");
                row.SubItems.Add("03 43 14.9");
                row.SubItems.Add("-09 45 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+3.54");
                row.SubItems.Add("K0+IV");
                row.SubItems.Add("-0.092");
                row.SubItems.Add("+0.745");
                listViewCatalog.Items.Add(row);

                // This row and the few after it have third-column values only seconds apart ("03
                // 45 12.5", "03 45 49.6", "03 45 54.4", "03 47 29.1"). Any comparison of these
                // rows has to keep the seconds field. Truncating to hours and minutes would make
                // several of them equal.
                row = new ListViewItem("TAYGETA");
                row.SubItems.Add("SAO 076140");
                row.SubItems.Add("03 45 12.5");
                row.SubItems.Add("+24 28 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+4.30");
                row.SubItems.Add("B6IV");
                row.SubItems.Add("+0.018");
                row.SubItems.Add("-0.045");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MAIA");
                row.SubItems.Add("SAO 076155");
                row.SubItems.Add("03 45 49.6");
                row.SubItems.Add("+24 22 04");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+3.87");
                row.SubItems.Add("B8III");
                row.SubItems.Add("+0.020");
                row.SubItems.Add("-0.046");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASTEROPE");
                row.SubItems.Add("SAO 076159");
                row.SubItems.Add("03 45 54.4");
                row.SubItems.Add("+24 33 17");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+5.76");
                row.SubItems.Add("B8V");
                row.SubItems.Add("+0.011");
                row.SubItems.Add("-0.042");
                listViewCatalog.Items.Add(row);

                // ALCYONE's position text "03 47 29.1 / +24 06 18" is nearly identical to the
                // Messier row M45, "03 47 29.1 / +24 06 19", which differs by one arcsecond,
                // 1/3600 = 0.000278 degrees. Only one branch runs per call, so these two rows
                // never share the list.
                row = new ListViewItem("ALCYONE");
                row.SubItems.Add("SAO 076199");
                row.SubItems.Add("03 47 29.1");
                row.SubItems.Add("+24 06 18");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+2.87");
                row.SubItems.Add("B7IIIe");
                row.SubItems.Add("+0.019");
                row.SubItems.Add("-0.046");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MENKIB");
                row.SubItems.Add("SAO 056856");
                row.SubItems.Add("03 58 57.9");
                row.SubItems.Add("+35 47 28");
                row.SubItems.Add("Star");
                row.SubItems.Add("Per");
                row.SubItems.Add("+4.04");
                row.SubItems.Add("O7.5III(n)((f))");
                row.SubItems.Add("+0.002");
                // The spectral text "O7.5III(n)((f))" contains nested parentheses. The last
                // sub-item is "0.000" with no sign, one of the unsigned zero forms that a parser
                // of this column must accept alongside "+0.002" style values.
                row.SubItems.Add("0.000");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZAURAK");
                row.SubItems.Add("SAO 149283");
                row.SubItems.Add("03 58 01.8");
                row.SubItems.Add("-13 30 31");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+2.95");
                row.SubItems.Add("M0.5IIICa-1Cr-1");
                row.SubItems.Add("+0.061");
                row.SubItems.Add("-0.111");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("BEID");
                row.SubItems.Add("SAO 131019");
                row.SubItems.Add("04 11 51.9");
                row.SubItems.Add("-06 50 15");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+4.04");
                row.SubItems.Add("F2II-III");
                row.SubItems.Add("+0.010");
                row.SubItems.Add("+0.082");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KEID");
                row.SubItems.Add("SAO 131063");
                row.SubItems.Add("04 15 16.3");
                row.SubItems.Add("-07 39 10");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+4.43");
                row.SubItems.Add("K1-V");
                // Both final values here, "-2.242" and "-3.414", are far larger in magnitude than
                // the values around them. Fixed-width formatting of these columns must allow a
                // digit before the decimal point, not only "0.xxx".
                row.SubItems.Add("-2.242");
                row.SubItems.Add("-3.414");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HYADUM II");
                row.SubItems.Add("SAO 093897");
                row.SubItems.Add("04 22 56.1");
                row.SubItems.Add("+17 32 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+3.76");
                row.SubItems.Add("K0-IIICN0.5");
                row.SubItems.Add("+0.107");
                row.SubItems.Add("-0.030");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AIN");
                row.SubItems.Add("SAO 093954");
                row.SubItems.Add("04 28 37.0");
                row.SubItems.Add("+19 10 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+3.53");
                row.SubItems.Add("G9.5IIICN0.5");
                row.SubItems.Add("+0.107");
                row.SubItems.Add("-0.038");
                listViewCatalog.Items.Add(row);

                // "04 35 55.2" works out to 4 + 35/60 + 55.2/3600 = 4.598667 hours, which is 68.98
                // degrees. "+16 30 33" gives 16.509167 degrees. The magnitude "+0.85" again
                // carries its '+' sign.
                row = new ListViewItem("ALDEBARAN");
                row.SubItems.Add("SAO 094027");
                row.SubItems.Add("04 35 55.2");
                row.SubItems.Add("+16 30 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+0.85");
                row.SubItems.Add("K5+III");
                row.SubItems.Add("+0.063");
                row.SubItems.Add("-0.190");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("THEEMIM");
                row.SubItems.Add("SAO 195148");
                row.SubItems.Add("04 35 33.0");
                row.SubItems.Add("-30 33 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+3.82");
                row.SubItems.Add("G8IIIa");
                row.SubItems.Add("-0.045");
                row.SubItems.Add("-0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SCEPTRUM");
                row.SubItems.Add("SAO 149781");
                row.SubItems.Add("04 38 10.8");
                row.SubItems.Add("-14 18 14");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+3.87");
                row.SubItems.Add("K2IIIb");
                row.SubItems.Add("-0.075");
                row.SubItems.Add("-0.156");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HASSALEH");
                row.SubItems.Add("SAO 057522");
                row.SubItems.Add("04 56 59.6");
                row.SubItems.Add("+33 09 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aur");
                row.SubItems.Add("+2.69");
                row.SubItems.Add("K3II");
                row.SubItems.Add("+0.003");
                row.SubItems.Add("-0.018");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AL ANZ");
                row.SubItems.Add("SAO 039955");
                row.SubItems.Add("05 01 58.1");
                row.SubItems.Add("+43 49 24");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aur");
                row.SubItems.Add("+2.99");
                row.SubItems.Add("F0Iae+B");
                row.SubItems.Add("-0.001");
                row.SubItems.Add("-0.004");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HAEDI");
                row.SubItems.Add("SAO 039966");
                row.SubItems.Add("05 02 28.7");
                row.SubItems.Add("+41 04 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aur");
                row.SubItems.Add("+3.75");
                row.SubItems.Add("K4II+B8V");
                row.SubItems.Add("+0.009");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("CURSA");
                row.SubItems.Add("SAO 131794");
                row.SubItems.Add("05 07 51.0");
                row.SubItems.Add("-05 05 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("Eri");
                row.SubItems.Add("+2.79");
                row.SubItems.Add("A3III");
                row.SubItems.Add("-0.095");
                row.SubItems.Add("-0.081");
                listViewCatalog.Items.Add(row);

                // The spectral text "G5IIIe+G0III" joins two classes with '+'. The magnitude
                // "+0.08" shows that values just above zero are still written with an explicit
                // sign.
                row = new ListViewItem("CAPELLA");
                row.SubItems.Add("SAO 040186");
                row.SubItems.Add("05 16 41.4");
                row.SubItems.Add("+45 59 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aur");
                row.SubItems.Add("+0.08");
                row.SubItems.Add("G5IIIe+G0III");
                row.SubItems.Add("+0.076");
                row.SubItems.Add("-0.425");
                listViewCatalog.Items.Add(row);

                // The first final value is the bare string "0.000", while the second is "-0.001".
                // The two columns in a row need not both carry signs, so each must be parsed on
                // its own.
                row = new ListViewItem("RIGEL");
                row.SubItems.Add("SAO 131907");
                row.SubItems.Add("05 14 32.3");
                row.SubItems.Add("-08 12 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+0.12");
                row.SubItems.Add("B8Ia:");
                row.SubItems.Add("0.000");
                row.SubItems.Add("-0.001");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("BELLATRIX");
                row.SubItems.Add("SAO 112740");
                row.SubItems.Add("05 25 07.9");
                row.SubItems.Add("+06 20 59");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+1.64");
                row.SubItems.Add("B2III");
                row.SubItems.Add("-0.009");
                row.SubItems.Add("-0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALNATH");
                row.SubItems.Add("SAO 077168");
                row.SubItems.Add("05 26 17.5");
                row.SubItems.Add("+28 36 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Tau");
                row.SubItems.Add("+1.65");
                row.SubItems.Add("B7III");
                row.SubItems.Add("+0.022");
                row.SubItems.Add("-0.175");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NIHAL");
                row.SubItems.Add("SAO 170457");
                row.SubItems.Add("05 28 14.7");
                row.SubItems.Add("-20 45 34");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lep");
                row.SubItems.Add("+2.84");
                row.SubItems.Add("G5II");
                row.SubItems.Add("-0.004");
                row.SubItems.Add("-0.089");
                listViewCatalog.Items.Add(row);

                // The declination "-00 17 57" has zero degrees and a minus sign. The sign must be
                // read from the text, not from the parsed degrees, because an integer parse of
                // "-00" gives 0 and drops it. Read correctly, it is -(0 + 17/60 + 57/3600) =
                // -0.299167 degrees.
                row = new ListViewItem("MINTAKA");
                row.SubItems.Add("SAO 132220");
                row.SubItems.Add("05 32 00.4");
                row.SubItems.Add("-00 17 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+2.23");
                row.SubItems.Add("O9.5II");
                row.SubItems.Add("+0.001");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("THABIT");
                row.SubItems.Add("SAO 132222");
                row.SubItems.Add("05 31 55.8");
                row.SubItems.Add("-07 18 05");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+4.62");
                row.SubItems.Add("B0V");
                row.SubItems.Add("-0.001");
                row.SubItems.Add("-0.005");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ARNEB");
                row.SubItems.Add("SAO 150547");
                row.SubItems.Add("05 32 43.8");
                row.SubItems.Add("-17 49 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lep");
                row.SubItems.Add("+2.58");
                row.SubItems.Add("F0Ib");
                row.SubItems.Add("+0.001");
                row.SubItems.Add("+0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MEISSA");
                row.SubItems.Add("SAO 112921");
                row.SubItems.Add("05 35 08.3");
                row.SubItems.Add("+09 56 03");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+3.54");
                row.SubItems.Add("O8III((f))");
                row.SubItems.Add("0.000");
                row.SubItems.Add("-0.006");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NAIR AL SAIF");
                row.SubItems.Add("SAO 132323");
                row.SubItems.Add("05 35 26.0");
                row.SubItems.Add("-05 54 36");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+2.77");
                row.SubItems.Add("O9III");
                row.SubItems.Add("0.000");
                row.SubItems.Add("+0.001");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALNILAM");
                row.SubItems.Add("SAO 132346");
                row.SubItems.Add("05 36 12.8");
                row.SubItems.Add("-01 12 07");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+1.70");
                row.SubItems.Add("B0Ia");
                row.SubItems.Add("+0.001");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALNITAK");
                row.SubItems.Add("SAO 132444");
                row.SubItems.Add("05 40 45.5");
                row.SubItems.Add("-01 56 34");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+2.05");
                row.SubItems.Add("O9.7Ib");
                row.SubItems.Add("+0.003");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PHAET");
                row.SubItems.Add("SAO 196059");
                row.SubItems.Add("05 39 38.9");
                row.SubItems.Add("-34 04 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Col");
                row.SubItems.Add("+2.64");
                row.SubItems.Add("B7IVe");
                row.SubItems.Add("+0.007");
                row.SubItems.Add("-0.026");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SAIPH");
                row.SubItems.Add("SAO 132542");
                row.SubItems.Add("05 47 45.4");
                row.SubItems.Add("-09 40 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+2.06");
                row.SubItems.Add("B0.5Ia");
                row.SubItems.Add("+0.002");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("WEZN");
                row.SubItems.Add("SAO 196240");
                row.SubItems.Add("05 50 57.6");
                row.SubItems.Add("-35 46 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Col");
                row.SubItems.Add("+3.12");
                row.SubItems.Add("K2III");
                row.SubItems.Add("+0.059");
                row.SubItems.Add("+0.401");
                listViewCatalog.Items.Add(row);

                // "05 55 10.3" works out to 5.919528 hours, which is 88.792917 degrees. "+07 24
                // 25" gives 7 + 24/60 + 25/3600 = 7.406944 degrees. The spectral text "M1-2Ia-Iab"
                // contains two hyphens that are not numeric signs.
                row = new ListViewItem("BETELGEUSE");
                row.SubItems.Add("SAO 113271");
                row.SubItems.Add("05 55 10.3");
                row.SubItems.Add("+07 24 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ori");
                row.SubItems.Add("+0.50");
                row.SubItems.Add("M1-2Ia-Iab");
                row.SubItems.Add("+0.026");
                row.SubItems.Add("+0.009");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MENKALINAN");
                row.SubItems.Add("SAO 040750");
                row.SubItems.Add("05 59 31.7");
                row.SubItems.Add("+44 56 51");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aur");
                row.SubItems.Add("+1.90");
                row.SubItems.Add("A2IV");
                row.SubItems.Add("-0.057");
                row.SubItems.Add("0.000");
                listViewCatalog.Items.Add(row);

                // First of two rows named PROPUS; the second, with "SAO 079374", appears further
                // down. Text lookups by name find this row first, so code that needs a specific
                // PROPUS has to use the SAO column.
                row = new ListViewItem("PROPUS");
                row.SubItems.Add("SAO 078135");
                row.SubItems.Add("06 14 52.6");
                row.SubItems.Add("+22 30 24");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+3.28");
                row.SubItems.Add("M3III");
                row.SubItems.Add("-0.068");
                row.SubItems.Add("-0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("FURUD");
                row.SubItems.Add("SAO 196698");
                row.SubItems.Add("06 20 18.8");
                row.SubItems.Add("-30 03 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+3.02");
                row.SubItems.Add("B2.5V");
                row.SubItems.Add("+0.009");
                row.SubItems.Add("+0.003");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TEJAT POSTERIOR");
                row.SubItems.Add("SAO 078297");
                row.SubItems.Add("06 22 57.6");
                row.SubItems.Add("+22 30 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+2.88");
                row.SubItems.Add("M3IIIab");
                row.SubItems.Add("+0.054");
                row.SubItems.Add("-0.111");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MURZIM");
                row.SubItems.Add("SAO 151428");
                row.SubItems.Add("06 22 42.0");
                row.SubItems.Add("-17 57 21");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+1.98");
                row.SubItems.Add("B1II-III");
                row.SubItems.Add("-0.006");
                row.SubItems.Add("0.000");
                listViewCatalog.Items.Add(row);

                // The magnitude "-0.72" is negative. Code that sorts magnitudes as text would
                // place "-0.72" by character order rather than by value, so this column has to be
                // converted to a number before sorting.
                row = new ListViewItem("CANOPUS");
                row.SubItems.Add("SAO 234480");
                row.SubItems.Add("06 23 57.1");
                row.SubItems.Add("-52 41 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("Car");
                row.SubItems.Add("-0.72");
                row.SubItems.Add("F0II");
                row.SubItems.Add("+0.022");
                row.SubItems.Add("+0.021");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALHENA");
                row.SubItems.Add("SAO 095912");
                row.SubItems.Add("06 37 42.7");
                row.SubItems.Add("+16 23 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+1.93");
                row.SubItems.Add("A0IV");
                row.SubItems.Add("+0.042");
                row.SubItems.Add("-0.042");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MEBSUTA");
                row.SubItems.Add("SAO 078682");
                row.SubItems.Add("06 43 55.9");
                row.SubItems.Add("+25 07 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+2.98");
                row.SubItems.Add("G8Ib");
                row.SubItems.Add("-0.006");
                row.SubItems.Add("-0.013");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALZIRR");
                row.SubItems.Add("SAO 096074");
                row.SubItems.Add("06 45 17.4");
                row.SubItems.Add("+12 53 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+3.36");
                row.SubItems.Add("F5III");
                row.SubItems.Add("-0.116");
                row.SubItems.Add("-0.191");
                listViewCatalog.Items.Add(row);

                // The magnitude "-1.46" is the lowest in this table; only three other rows are
                // negative: "-0.72", "-0.04" and "-0.01". "06 45 08.9" works out to 6.752472
                // hours, which is 101.287083 degrees. "-16 42 58" gives -16.716111 degrees.
                row = new ListViewItem("SIRIUS");
                row.SubItems.Add("SAO 151881");
                row.SubItems.Add("06 45 08.9");
                row.SubItems.Add("-16 42 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("-1.46");
                row.SubItems.Add("A1Vm");
                row.SubItems.Add("-0.553");
                row.SubItems.Add("-1.205");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ADARA");
                row.SubItems.Add("SAO 172676");
                row.SubItems.Add("06 58 37.5");
                row.SubItems.Add("-28 58 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+1.50");
                row.SubItems.Add("B2II");
                row.SubItems.Add("+0.004");
                row.SubItems.Add("+0.003");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MEKBUDA");
                row.SubItems.Add("SAO 079031");
                row.SubItems.Add("07 04 06.5");
                row.SubItems.Add("+20 34 13");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+3.79");
                row.SubItems.Add("F7-G3Ib");
                row.SubItems.Add("-0.009");
                row.SubItems.Add("0.000");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MULIPHEN");
                row.SubItems.Add("SAO 152303");
                row.SubItems.Add("07 03 45.5");
                row.SubItems.Add("-15 38 00");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+4.12");
                row.SubItems.Add("B8II");
                row.SubItems.Add("-0.002");
                row.SubItems.Add("-0.008");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("WEZEN");
                row.SubItems.Add("SAO 173047");
                row.SubItems.Add("07 08 23.5");
                row.SubItems.Add("-26 23 36");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+1.84");
                row.SubItems.Add("F8Ia");
                row.SubItems.Add("-0.003");
                row.SubItems.Add("+0.004");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("WASAT");
                row.SubItems.Add("SAO 079294");
                row.SubItems.Add("07 20 07.4");
                row.SubItems.Add("+21 58 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+3.53");
                row.SubItems.Add("F2IV");
                row.SubItems.Add("-0.026");
                row.SubItems.Add("-0.012");
                listViewCatalog.Items.Add(row);

                // Second PROPUS row; its position and SAO number, "SAO 079374", differ from the
                // first. It sits between rows whose third column reads 07 20 and 07 24 although
                // its own reads "07 25 43.6", another place where source order and that column
                // disagree.
                row = new ListViewItem("PROPUS");
                row.SubItems.Add("SAO 079374");
                row.SubItems.Add("07 25 43.6");
                row.SubItems.Add("+27 47 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+3.79");
                // The spectral text "G9IIIbHdel -1" contains an inner space. Code that tokenizes a
                // row by splitting a joined line on spaces would break this field in two. Read the
                // cell through SubItems rather than re-parsing the displayed text.
                row.SubItems.Add("G9IIIbHdel -1");
                row.SubItems.Add("-0.123");
                row.SubItems.Add("-0.086");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALUDRA");
                row.SubItems.Add("SAO 173651");
                row.SubItems.Add("07 24 05.7");
                row.SubItems.Add("-29 18 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMa");
                row.SubItems.Add("+2.45");
                row.SubItems.Add("B5Ia");
                row.SubItems.Add("-0.004");
                row.SubItems.Add("+0.005");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GOMEISA");
                row.SubItems.Add("SAO 115456");
                row.SubItems.Add("07 27 09.0");
                row.SubItems.Add("+08 17 22");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMi");
                row.SubItems.Add("+2.90");
                row.SubItems.Add("B8Ve");
                row.SubItems.Add("-0.052");
                row.SubItems.Add("-0.038");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("CASTOR");
                row.SubItems.Add("SAO 060198");
                row.SubItems.Add("07 34 36.0");
                row.SubItems.Add("+31 53 19");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+2.88");
                row.SubItems.Add("A2Vm");
                row.SubItems.Add("-0.172");
                row.SubItems.Add("-0.099");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PROCYON");
                row.SubItems.Add("SAO 115756");
                row.SubItems.Add("07 39 18.1");
                row.SubItems.Add("+05 13 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("CMi");
                row.SubItems.Add("+0.38");
                row.SubItems.Add("F5IV-V");
                row.SubItems.Add("-0.710");
                row.SubItems.Add("-1.023");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("POLLUX");
                row.SubItems.Add("SAO 079666");
                row.SubItems.Add("07 45 18.9");
                row.SubItems.Add("+28 01 34");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gem");
                row.SubItems.Add("+1.14");
                row.SubItems.Add("K0IIIb");
                row.SubItems.Add("-0.628");
                row.SubItems.Add("-0.046");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AZMIDISKE");
                row.SubItems.Add("SAO 174601");
                row.SubItems.Add("07 49 17.7");
                row.SubItems.Add("-24 51 35");
                row.SubItems.Add("Star");
                row.SubItems.Add("Pup");
                row.SubItems.Add("+3.34");
                row.SubItems.Add("G6Iab-Ib");
                row.SubItems.Add("-0.003");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                // The spectral text "O5f" is short. Together with "Am" near the end of the table,
                // it shows that this column has no minimum length or fixed pattern.
                row = new ListViewItem("SUHAIL HADAR");
                row.SubItems.Add("SAO 198752");
                row.SubItems.Add("08 03 35.1");
                row.SubItems.Add("-40 00 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Pup");
                row.SubItems.Add("+2.25");
                row.SubItems.Add("O5f");
                row.SubItems.Add("-0.027");
                row.SubItems.Add("+0.012");
                listViewCatalog.Items.Add(row);

                // The spectral text "WC8+O9I" begins with two letters rather than one. Code that
                // takes the first character as a class letter would read 'W' here.
                row = new ListViewItem("SUHAIL AL MUHLIF");
                row.SubItems.Add("SAO 219504");
                row.SubItems.Add("08 09 32.0");
                row.SubItems.Add("-47 20 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vel");
                row.SubItems.Add("+1.78");
                row.SubItems.Add("WC8+O9I");
                row.SubItems.Add("-0.004");
                row.SubItems.Add("+0.006");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TEGMEN");
                row.SubItems.Add("SAO 097645");
                row.SubItems.Add("08 12 12.7");
                row.SubItems.Add("+17 38 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("+5.63");
                row.SubItems.Add("F8V");
                row.SubItems.Add("+0.066");
                row.SubItems.Add("-0.135");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALTARF");
                row.SubItems.Add("SAO 116569");
                row.SubItems.Add("08 16 30.9");
                row.SubItems.Add("+09 11 08");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("+3.52");
                row.SubItems.Add("K4IIIBa0.5");
                row.SubItems.Add("-0.044");
                row.SubItems.Add("-0.049");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALSCIAUKAT");
                row.SubItems.Add("SAO 042319");
                row.SubItems.Add("08 22 50.1");
                row.SubItems.Add("+43 11 17");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyn");
                row.SubItems.Add("+4.25");
                row.SubItems.Add("K4.5III-IIIb");
                row.SubItems.Add("-0.021");
                row.SubItems.Add("-0.096");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AVIOR");
                row.SubItems.Add("SAO 235932");
                row.SubItems.Add("08 22 30.8");
                row.SubItems.Add("-59 30 35");
                row.SubItems.Add("Star");
                row.SubItems.Add("Car");
                row.SubItems.Add("+1.86");
                row.SubItems.Add("K3III+B2:V");
                row.SubItems.Add("-0.026");
                row.SubItems.Add("+0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MUSCIDA");
                row.SubItems.Add("SAO 014573");
                row.SubItems.Add("08 30 15.9");
                row.SubItems.Add("+60 43 05");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.36");
                row.SubItems.Add("G5III");
                row.SubItems.Add("-0.133");
                row.SubItems.Add("-0.107");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MINCHIR");
                row.SubItems.Add("SAO 116988");
                row.SubItems.Add("08 38 45.4");
                row.SubItems.Add("+03 20 29");
                row.SubItems.Add("Star");
                row.SubItems.Add("Hya");
                row.SubItems.Add("+4.44");
                row.SubItems.Add("K1+III");
                row.SubItems.Add("-0.018");
                row.SubItems.Add("-0.018");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASELLUS BOREALIS");
                row.SubItems.Add("SAO 080378");
                row.SubItems.Add("08 43 17.1");
                row.SubItems.Add("+21 28 07");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("+4.66");
                row.SubItems.Add("A1IV");
                row.SubItems.Add("-0.106");
                row.SubItems.Add("-0.039");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASELLUS AUSTRALIS");
                row.SubItems.Add("SAO 098087");
                row.SubItems.Add("08 44 41.1");
                row.SubItems.Add("+18 09 15");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("+3.94");
                row.SubItems.Add("K0III-IIIb");
                row.SubItems.Add("-0.018");
                row.SubItems.Add("-0.228");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TALITHA");
                row.SubItems.Add("SAO 042630");
                row.SubItems.Add("08 59 12.4");
                row.SubItems.Add("+48 02 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.14");
                row.SubItems.Add("A7IV");
                row.SubItems.Add("-0.444");
                row.SubItems.Add("-0.226");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ACUBENS");
                row.SubItems.Add("SAO 098267");
                row.SubItems.Add("08 58 29.2");
                row.SubItems.Add("+11 51 28");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("+4.25");
                row.SubItems.Add("A5m");
                row.SubItems.Add("+0.034");
                row.SubItems.Add("-0.031");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALSUHAIL");
                row.SubItems.Add("SAO 220878");
                row.SubItems.Add("09 07 59.8");
                row.SubItems.Add("-43 25 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vel");
                row.SubItems.Add("+2.21");
                row.SubItems.Add("K4.5Ib-II");
                row.SubItems.Add("-0.019");
                row.SubItems.Add("+0.013");
                listViewCatalog.Items.Add(row);

                // "-69 43 02" works out to -(69 + 43/60 + 2/3600) = -69.717222 degrees. The first
                // final value "-0.162" and the second "+0.108" have opposite signs in the same
                // row, so the two columns vary independently.
                row = new ListViewItem("MIAPLACIDUS");
                row.SubItems.Add("SAO 250495");
                row.SubItems.Add("09 13 12.0");
                row.SubItems.Add("-69 43 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Car");
                row.SubItems.Add("+1.68");
                row.SubItems.Add("A2IV");
                row.SubItems.Add("-0.162");
                row.SubItems.Add("+0.108");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TURAIS");
                row.SubItems.Add("SAO 236808");
                row.SubItems.Add("09 17 05.4");
                row.SubItems.Add("-59 16 31");
                row.SubItems.Add("Star");
                row.SubItems.Add("Car");
                row.SubItems.Add("+2.25");
                row.SubItems.Add("A8Ib");
                row.SubItems.Add("-0.020");
                row.SubItems.Add("+0.008");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AL MINLIAR AL ASAD");
                row.SubItems.Add("SAO 080807");
                row.SubItems.Add("09 24 39.3");
                row.SubItems.Add("+26 10 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+4.46");
                row.SubItems.Add("K2III");
                row.SubItems.Add("-0.033");
                row.SubItems.Add("-0.048");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALPHARD");
                row.SubItems.Add("SAO 136871");
                row.SubItems.Add("09 27 35.2");
                row.SubItems.Add("-08 39 31");
                row.SubItems.Add("Star");
                row.SubItems.Add("Hya");
                row.SubItems.Add("+1.98");
                row.SubItems.Add("K3II-III");
                row.SubItems.Add("-0.014");
                row.SubItems.Add("+0.033");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALTERF");
                row.SubItems.Add("SAO 080885");
                row.SubItems.Add("09 31 43.2");
                row.SubItems.Add("+22 58 05");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+4.31");
                row.SubItems.Add("K5III");
                row.SubItems.Add("-0.021");
                row.SubItems.Add("-0.033");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SUBRA");
                row.SubItems.Add("SAO 098709");
                row.SubItems.Add("09 41 09.0");
                row.SubItems.Add("+09 53 32");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+3.52");
                row.SubItems.Add("F6II+A1-5V");
                row.SubItems.Add("-0.142");
                row.SubItems.Add("-0.037");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RAS ELASED AUSTRALIS");
                row.SubItems.Add("SAO 081004");
                row.SubItems.Add("09 45 51.1");
                row.SubItems.Add("+23 46 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+2.98");
                row.SubItems.Add("G1II");
                row.SubItems.Add("-0.046");
                row.SubItems.Add("-0.011");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RASALAS");
                row.SubItems.Add("SAO 081064");
                row.SubItems.Add("09 52 45.8");
                row.SubItems.Add("+26 00 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+3.88");
                row.SubItems.Add("K2IIICN1Ca1");
                row.SubItems.Add("-0.216");
                row.SubItems.Add("-0.056");
                listViewCatalog.Items.Add(row);

                // "10 08 22.3" works out to 10 + 8/60 + 22.3/3600 = 10.139528 hours, which is
                // 152.092917 degrees. The magnitude "+1.35" follows the same signed two-decimal
                // form as the rest.
                row = new ListViewItem("REGULUS");
                row.SubItems.Add("SAO 098967");
                row.SubItems.Add("10 08 22.3");
                row.SubItems.Add("+11 58 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+1.35");
                row.SubItems.Add("B7V");
                row.SubItems.Add("-0.248");
                row.SubItems.Add("+0.006");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ADHAFERA");
                row.SubItems.Add("SAO 081265");
                row.SubItems.Add("10 16 41.4");
                row.SubItems.Add("+23 25 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+3.44");
                row.SubItems.Add("F0III");
                row.SubItems.Add("+0.018");
                row.SubItems.Add("-0.007");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TANIA BOREALIS");
                row.SubItems.Add("SAO 043268");
                row.SubItems.Add("10 17 05.8");
                row.SubItems.Add("+42 54 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.45");
                row.SubItems.Add("A2IV");
                row.SubItems.Add("-0.164");
                row.SubItems.Add("-0.038");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALGIEBA");
                row.SubItems.Add("SAO 081298");
                row.SubItems.Add("10 19 58.3");
                row.SubItems.Add("+19 50 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+2.61");
                row.SubItems.Add("K1-IIIbFe-0.5");
                row.SubItems.Add("+0.306");
                row.SubItems.Add("-0.147");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TANIA AUSTRALIS");
                row.SubItems.Add("SAO 043310");
                row.SubItems.Add("10 22 19.7");
                row.SubItems.Add("+41 29 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.05");
                row.SubItems.Add("M0III");
                row.SubItems.Add("-0.082");
                row.SubItems.Add("+0.035");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PRAECIPUA");
                row.SubItems.Add("SAO 062297");
                row.SubItems.Add("10 53 18.7");
                row.SubItems.Add("+34 12 54");
                row.SubItems.Add("Star");
                row.SubItems.Add("LMi");
                row.SubItems.Add("+3.83");
                row.SubItems.Add("K0+III-IV");
                row.SubItems.Add("+0.087");
                row.SubItems.Add("-0.278");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALKES");
                row.SubItems.Add("SAO 156375");
                row.SubItems.Add("10 59 46.5");
                row.SubItems.Add("-18 17 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Crt");
                row.SubItems.Add("+4.08");
                row.SubItems.Add("K0+III");
                row.SubItems.Add("-0.460");
                row.SubItems.Add("+0.130");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MERAK");
                row.SubItems.Add("SAO 027876");
                row.SubItems.Add("11 01 50.5");
                row.SubItems.Add("+56 22 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+2.37");
                row.SubItems.Add("A1V");
                row.SubItems.Add("+0.082");
                row.SubItems.Add("+0.034");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DUBHE");
                row.SubItems.Add("SAO 015384");
                row.SubItems.Add("11 03 43.7");
                row.SubItems.Add("+61 45 03");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+1.79");
                row.SubItems.Add("K0IIIa");
                row.SubItems.Add("-0.119");
                row.SubItems.Add("-0.067");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZOSMA");
                row.SubItems.Add("SAO 081727");
                row.SubItems.Add("11 14 06.5");
                row.SubItems.Add("+20 31 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+2.56");
                row.SubItems.Add("A4V");
                row.SubItems.Add("+0.142");
                row.SubItems.Add("-0.130");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("CHORT");
                row.SubItems.Add("SAO 099512");
                row.SubItems.Add("11 14 14.4");
                row.SubItems.Add("+15 25 46");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+3.34");
                row.SubItems.Add("A2V");
                row.SubItems.Add("-0.061");
                row.SubItems.Add("-0.079");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALULA AUSTRALIS");
                row.SubItems.Add("SAO 062484");
                row.SubItems.Add("11 18 11.0");
                row.SubItems.Add("+31 31 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+4.41");
                row.SubItems.Add("G0V");
                row.SubItems.Add("-0.430");
                row.SubItems.Add("-0.586");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALULA BOREALIS");
                row.SubItems.Add("SAO 062486");
                row.SubItems.Add("11 18 28.7");
                row.SubItems.Add("+33 05 39");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.48");
                row.SubItems.Add("K3-IIIBa0.3");
                row.SubItems.Add("-0.026");
                row.SubItems.Add("+0.028");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GIANFAR");
                row.SubItems.Add("SAO 015532");
                row.SubItems.Add("11 31 24.2");
                row.SubItems.Add("+69 19 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.84");
                row.SubItems.Add("M0IIICa-1");
                row.SubItems.Add("-0.039");
                row.SubItems.Add("-0.017");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DENEBOLA");
                row.SubItems.Add("SAO 099809");
                row.SubItems.Add("11 49 03.6");
                row.SubItems.Add("+14 34 19");
                row.SubItems.Add("Star");
                row.SubItems.Add("Leo");
                row.SubItems.Add("+2.14");
                row.SubItems.Add("A3V");
                row.SubItems.Add("-0.497");
                row.SubItems.Add("-0.114");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZAVIJAH");
                row.SubItems.Add("SAO 119076");
                row.SubItems.Add("11 50 41.7");
                row.SubItems.Add("+01 45 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+3.61");
                row.SubItems.Add("F9V");
                row.SubItems.Add("+0.743");
                row.SubItems.Add("-0.271");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PHAD");
                row.SubItems.Add("SAO 028179");
                row.SubItems.Add("11 53 49.8");
                row.SubItems.Add("+53 41 41");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+2.44");
                row.SubItems.Add("A0Ve");
                row.SubItems.Add("+0.095");
                row.SubItems.Add("+0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MINKAR");
                row.SubItems.Add("SAO 180531");
                row.SubItems.Add("12 10 07.5");
                row.SubItems.Add("-22 37 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("Crv");
                row.SubItems.Add("+3.00");
                row.SubItems.Add("K2.5IIIaBa0.2:");
                row.SubItems.Add("-0.071");
                row.SubItems.Add("+0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MEGREZ");
                row.SubItems.Add("SAO 028315");
                row.SubItems.Add("12 15 25.6");
                row.SubItems.Add("+57 01 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+3.31");
                row.SubItems.Add("A3V");
                row.SubItems.Add("+0.104");
                row.SubItems.Add("+0.009");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GIENAH GHURAB");
                row.SubItems.Add("SAO 157176");
                row.SubItems.Add("12 15 48.4");
                row.SubItems.Add("-17 32 31");
                row.SubItems.Add("Star");
                row.SubItems.Add("Crv");
                row.SubItems.Add("+2.59");
                row.SubItems.Add("B8IIIpHgMn");
                row.SubItems.Add("-0.161");
                row.SubItems.Add("+0.023");
                listViewCatalog.Items.Add(row);

                // Another declination with zero degrees: "-00 40 01" works out to -(40/60 +
                // 1/3600) = -0.666944 degrees. As with "-00 17 57" earlier, the sign must come
                // from the leading character, because the degrees field alone is zero.
                row = new ListViewItem("ZANIAH");
                row.SubItems.Add("SAO 138721");
                row.SubItems.Add("12 19 54.4");
                row.SubItems.Add("-00 40 01");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+3.89");
                row.SubItems.Add("A2IV");
                row.SubItems.Add("-0.063");
                row.SubItems.Add("-0.018");
                listViewCatalog.Items.Add(row);

                // "-63 05 57" works out to -(63 + 5/60 + 57/3600) = -63.099167 degrees. The
                // constellation "Cru" shares the "Cr" prefix with "Crt", "Crv", "CrB" and "CrA" in
                // this table, so comparisons need all three characters.
                row = new ListViewItem("ACRUX");
                row.SubItems.Add("SAO 251904");
                row.SubItems.Add("12 26 35.9");
                row.SubItems.Add("-63 05 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cru");
                row.SubItems.Add("+1.33");
                row.SubItems.Add("B0.5IV");
                row.SubItems.Add("-0.036");
                row.SubItems.Add("-0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALGORAB");
                row.SubItems.Add("SAO 157323");
                row.SubItems.Add("12 29 51.9");
                row.SubItems.Add("-16 30 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Crv");
                row.SubItems.Add("+2.95");
                row.SubItems.Add("B9.5V");
                row.SubItems.Add("-0.210");
                row.SubItems.Add("-0.138");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GACRUX");
                row.SubItems.Add("SAO 240019");
                row.SubItems.Add("12 31 09.9");
                row.SubItems.Add("-57 06 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cru");
                row.SubItems.Add("+1.63");
                row.SubItems.Add("M3.5III");
                row.SubItems.Add("+0.023");
                row.SubItems.Add("-0.262");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KRAZ");
                row.SubItems.Add("SAO 180915");
                row.SubItems.Add("12 34 23.2");
                row.SubItems.Add("-23 23 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("Crv");
                row.SubItems.Add("+2.65");
                row.SubItems.Add("G5II");
                row.SubItems.Add("+0.002");
                row.SubItems.Add("-0.054");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PORRIMA");
                row.SubItems.Add("SAO 138917");
                row.SubItems.Add("12 41 39.6");
                row.SubItems.Add("-01 26 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+3.65");
                row.SubItems.Add("F0V");
                row.SubItems.Add("-0.565");
                row.SubItems.Add("+0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MIMOSA");
                row.SubItems.Add("SAO 240259");
                row.SubItems.Add("12 47 43.2");
                row.SubItems.Add("-59 41 19");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cru");
                row.SubItems.Add("+1.25");
                row.SubItems.Add("B0.5III");
                row.SubItems.Add("-0.048");
                row.SubItems.Add("-0.014");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALIOTH");
                row.SubItems.Add("SAO 028553");
                row.SubItems.Add("12 54 01.7");
                row.SubItems.Add("+55 57 35");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+1.77");
                row.SubItems.Add("A0pCr");
                row.SubItems.Add("+0.112");
                row.SubItems.Add("-0.006");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("COR CAROLI");
                row.SubItems.Add("SAO 063257");
                row.SubItems.Add("12 56 01.7");
                row.SubItems.Add("+38 19 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("CVn");
                row.SubItems.Add("+2.90");
                row.SubItems.Add("A0pSiEuHg");
                row.SubItems.Add("-0.234");
                row.SubItems.Add("+0.056");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("VINDEMIATRIX");
                row.SubItems.Add("SAO 100384");
                row.SubItems.Add("13 02 10.6");
                row.SubItems.Add("+10 57 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+2.83");
                row.SubItems.Add("G8IIIab");
                row.SubItems.Add("-0.273");
                row.SubItems.Add("+0.020");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MIZAR");
                row.SubItems.Add("SAO 028737");
                row.SubItems.Add("13 23 55.5");
                row.SubItems.Add("+54 55 31");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+2.27");
                row.SubItems.Add("A1VpSrSi");
                row.SubItems.Add("+0.122");
                row.SubItems.Add("-0.020");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SPICA");
                row.SubItems.Add("SAO 157923");
                row.SubItems.Add("13 25 11.6");
                row.SubItems.Add("-11 09 41");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+0.98");
                row.SubItems.Add("B1III-IV+B2V");
                row.SubItems.Add("-0.041");
                row.SubItems.Add("-0.028");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HEZE");
                row.SubItems.Add("SAO 139420");
                row.SubItems.Add("13 34 41.6");
                row.SubItems.Add("-00 35 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+3.37");
                row.SubItems.Add("A3V");
                row.SubItems.Add("-0.285");
                row.SubItems.Add("+0.042");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALKAID");
                row.SubItems.Add("SAO 044752");
                row.SubItems.Add("13 47 32.4");
                row.SubItems.Add("+49 18 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMa");
                row.SubItems.Add("+1.86");
                row.SubItems.Add("B3V");
                row.SubItems.Add("-0.122");
                row.SubItems.Add("-0.011");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MUFRID");
                row.SubItems.Add("SAO 100766");
                row.SubItems.Add("13 54 41.1");
                row.SubItems.Add("+18 23 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+2.68");
                row.SubItems.Add("G0IV");
                row.SubItems.Add("-0.063");
                row.SubItems.Add("-0.358");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AGENA");
                row.SubItems.Add("SAO 252582");
                row.SubItems.Add("14 03 49.4");
                row.SubItems.Add("-60 22 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cen");
                row.SubItems.Add("+0.61");
                row.SubItems.Add("B1III");
                row.SubItems.Add("-0.032");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MENKENT");
                row.SubItems.Add("SAO 205188");
                row.SubItems.Add("14 06 41.0");
                row.SubItems.Add("-36 22 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cen");
                row.SubItems.Add("+2.06");
                row.SubItems.Add("K0-IIIb");
                row.SubItems.Add("-0.519");
                // Both final values here are the same string, "-0.519". Equal values in those two
                // columns are possible, so code must not assume they differ or use one to detect
                // the other.
                row.SubItems.Add("-0.519");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("THUBAN");
                row.SubItems.Add("SAO 016273");
                row.SubItems.Add("14 04 23.3");
                row.SubItems.Add("+64 22 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.65");
                row.SubItems.Add("A0III");
                row.SubItems.Add("-0.055");
                row.SubItems.Add("+0.018");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASELLUS TERTIUS");
                row.SubItems.Add("SAO 029046");
                row.SubItems.Add("14 13 29.0");
                row.SubItems.Add("+51 47 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+4.54");
                row.SubItems.Add("A8IV");
                row.SubItems.Add("+0.063");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SYRMA");
                row.SubItems.Add("SAO 139824");
                row.SubItems.Add("14 16 00.9");
                row.SubItems.Add("-06 00 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+4.08");
                row.SubItems.Add("F6III");
                row.SubItems.Add("-0.004");
                row.SubItems.Add("-0.432");
                listViewCatalog.Items.Add(row);

                // The magnitude "-0.04" is negative but close to zero. "14 15 39.7" works out to
                // 14 + 15/60 + 39.7/3600 = 14.261028 hours, which is 213.915417 degrees. The final
                // values "-1.093" and "-1.998" again exceed 1 in magnitude.
                row = new ListViewItem("ARCTURUS");
                row.SubItems.Add("SAO 100944");
                row.SubItems.Add("14 15 39.7");
                row.SubItems.Add("+19 10 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("-0.04");
                row.SubItems.Add("K1.5IIIFe-0.5");
                row.SubItems.Add("-1.093");
                row.SubItems.Add("-1.998");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASELLUS SECONDUS");
                row.SubItems.Add("SAO 029071");
                row.SubItems.Add("14 16 09.9");
                row.SubItems.Add("+51 22 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+4.75");
                row.SubItems.Add("A9V");
                row.SubItems.Add("-0.150");
                row.SubItems.Add("+0.092");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASELLUS PRIMUS");
                row.SubItems.Add("SAO 029137");
                row.SubItems.Add("14 25 11.8");
                row.SubItems.Add("+51 51 03");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+4.05");
                row.SubItems.Add("F7V");
                row.SubItems.Add("-0.236");
                row.SubItems.Add("-0.397");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SEGINUS");
                row.SubItems.Add("SAO 064203");
                row.SubItems.Add("14 32 04.7");
                row.SubItems.Add("+38 18 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+3.03");
                row.SubItems.Add("A7III");
                row.SubItems.Add("-0.114");
                row.SubItems.Add("+0.153");
                listViewCatalog.Items.Add(row);

                // The magnitude "-0.01" is the negative value closest to zero in the table.
                // Sorting as text would put it next to "-0.04" by character order rather than by
                // value. The first final value "-3.642" is the largest in magnitude among the
                // final columns shown.
                row = new ListViewItem("RIGIL KENT");
                row.SubItems.Add("SAO 252838");
                row.SubItems.Add("14 39 35.9");
                row.SubItems.Add("-60 50 07");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cen");
                row.SubItems.Add("-0.01");
                row.SubItems.Add("G2V");
                row.SubItems.Add("-3.642");
                row.SubItems.Add("+0.699");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RIJL AL AWWA");
                row.SubItems.Add("SAO 140090");
                row.SubItems.Add("14 43 03.6");
                row.SubItems.Add("-05 39 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Vir");
                row.SubItems.Add("+3.88");
                row.SubItems.Add("F2III");
                row.SubItems.Add("+0.109");
                row.SubItems.Add("-0.316");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("IZAR");
                row.SubItems.Add("SAO 083500");
                row.SubItems.Add("14 44 59.2");
                row.SubItems.Add("+27 04 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+2.70");
                row.SubItems.Add("K0-II-III");
                row.SubItems.Add("-0.049");
                row.SubItems.Add("+0.021");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZUBEN ELGENUBI");
                row.SubItems.Add("SAO 158840");
                row.SubItems.Add("14 50 52.7");
                row.SubItems.Add("-16 02 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lib");
                row.SubItems.Add("+2.75");
                row.SubItems.Add("A3IV");
                row.SubItems.Add("-0.106");
                row.SubItems.Add("-0.067");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MERGA");
                row.SubItems.Add("SAO 045226");
                row.SubItems.Add("14 49 18.7");
                row.SubItems.Add("+46 06 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+5.74");
                // The spectral text "F7IV w" ends with a space and a letter. Trimming or splitting
                // this cell on whitespace would change its content, so the string should be kept
                // as stored.
                row.SubItems.Add("F7IV w");
                row.SubItems.Add("-0.002");
                row.SubItems.Add("-0.076");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KOCAB");
                row.SubItems.Add("SAO 008102");
                row.SubItems.Add("14 50 42.3");
                row.SubItems.Add("+74 09 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMi");
                row.SubItems.Add("+2.08");
                row.SubItems.Add("K4-III");
                row.SubItems.Add("-0.031");
                row.SubItems.Add("+0.012");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZUBEN ELAKRIBI");
                row.SubItems.Add("SAO 140270");
                row.SubItems.Add("15 00 58.4");
                row.SubItems.Add("-08 31 08");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lib");
                row.SubItems.Add("+4.92");
                row.SubItems.Add("B9.5V");
                row.SubItems.Add("-0.063");
                row.SubItems.Add("-0.005");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NEKKAR");
                row.SubItems.Add("SAO 045337");
                row.SubItems.Add("15 01 56.8");
                row.SubItems.Add("+40 23 26");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+3.50");
                row.SubItems.Add("G8IIIaBa0.3Fe-0.5");
                row.SubItems.Add("-0.041");
                row.SubItems.Add("-0.028");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("BRACHIUM");
                row.SubItems.Add("SAO 183139");
                row.SubItems.Add("15 04 04.2");
                row.SubItems.Add("-25 16 55");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lib");
                row.SubItems.Add("+3.29");
                row.SubItems.Add("M3-III");
                row.SubItems.Add("-0.073");
                row.SubItems.Add("-0.043");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZUBEN ELSCHEMALI");
                row.SubItems.Add("SAO 140430");
                row.SubItems.Add("15 17 00.4");
                row.SubItems.Add("-09 22 59");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lib");
                row.SubItems.Add("+2.61");
                row.SubItems.Add("B8V");
                row.SubItems.Add("-0.096");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALKALUROPS");
                row.SubItems.Add("SAO 064686");
                row.SubItems.Add("15 24 29.4");
                row.SubItems.Add("+37 22 38");
                row.SubItems.Add("Star");
                row.SubItems.Add("Boo");
                row.SubItems.Add("+4.31");
                row.SubItems.Add("F2IVa");
                row.SubItems.Add("-0.146");
                row.SubItems.Add("+0.087");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PHERKAD");
                row.SubItems.Add("SAO 008220");
                row.SubItems.Add("15 20 43.7");
                row.SubItems.Add("+71 50 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMi");
                row.SubItems.Add("+3.05");
                row.SubItems.Add("A3II-III");
                row.SubItems.Add("-0.019");
                row.SubItems.Add("+0.020");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ED ASICH");
                row.SubItems.Add("SAO 029520");
                row.SubItems.Add("15 24 55.8");
                row.SubItems.Add("+58 57 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.29");
                row.SubItems.Add("K2III");
                row.SubItems.Add("-0.009");
                row.SubItems.Add("+0.017");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NUSAKAN");
                row.SubItems.Add("SAO 083831");
                row.SubItems.Add("15 27 49.7");
                row.SubItems.Add("+29 06 21");
                row.SubItems.Add("Star");
                row.SubItems.Add("CrB");
                row.SubItems.Add("+3.68");
                row.SubItems.Add("F0p");
                row.SubItems.Add("-0.179");
                row.SubItems.Add("+0.086");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ZUBEN ELAKRAB");
                row.SubItems.Add("SAO 159370");
                row.SubItems.Add("15 35 31.6");
                row.SubItems.Add("-14 47 22");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lib");
                row.SubItems.Add("+3.91");
                row.SubItems.Add("G8.5III");
                row.SubItems.Add("+0.065");
                row.SubItems.Add("+0.009");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALPHEKKA");
                row.SubItems.Add("SAO 083893");
                row.SubItems.Add("15 34 41.3");
                row.SubItems.Add("+26 42 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("CrB");
                row.SubItems.Add("+2.23");
                row.SubItems.Add("A0V+G5V");
                row.SubItems.Add("+0.121");
                row.SubItems.Add("-0.089");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("UNUKALHAI");
                row.SubItems.Add("SAO 121157");
                row.SubItems.Add("15 44 16.1");
                row.SubItems.Add("+06 25 32");
                row.SubItems.Add("Star");
                row.SubItems.Add("Ser");
                row.SubItems.Add("+2.65");
                row.SubItems.Add("K2IIIbCN1");
                row.SubItems.Add("+0.137");
                row.SubItems.Add("+0.047");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DSCHUBBA");
                row.SubItems.Add("SAO 184014");
                row.SubItems.Add("16 00 20.0");
                row.SubItems.Add("-22 37 18");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+2.32");
                row.SubItems.Add("B0.3IV");
                row.SubItems.Add("-0.012");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GRAFFIAS");
                row.SubItems.Add("SAO 159682");
                row.SubItems.Add("16 05 26.2");
                row.SubItems.Add("-19 48 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+2.62");
                row.SubItems.Add("B1V");
                row.SubItems.Add("-0.006");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MARFIK");
                row.SubItems.Add("SAO 101951");
                row.SubItems.Add("16 08 04.5");
                row.SubItems.Add("+17 02 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+5.00");
                row.SubItems.Add("G8III");
                row.SubItems.Add("-0.032");
                row.SubItems.Add("-0.007");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("JABBAH");
                row.SubItems.Add("SAO 159764");
                row.SubItems.Add("16 11 59.7");
                row.SubItems.Add("-19 27 38");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+4.01");
                row.SubItems.Add("B3V");
                row.SubItems.Add("-0.010");
                row.SubItems.Add("-0.023");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("YED PRIOR");
                row.SubItems.Add("SAO 141052");
                row.SubItems.Add("16 14 20.7");
                row.SubItems.Add("-03 41 40");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+2.74");
                row.SubItems.Add("M0.5III");
                row.SubItems.Add("-0.044");
                row.SubItems.Add("-0.143");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("YED POSTERIOR");
                row.SubItems.Add("SAO 141086");
                row.SubItems.Add("16 18 19.3");
                row.SubItems.Add("-04 41 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+3.24");
                row.SubItems.Add("G9.5IIIbFe-0.5");
                row.SubItems.Add("+0.085");
                row.SubItems.Add("+0.041");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALNIYAT");
                row.SubItems.Add("SAO 184336");
                row.SubItems.Add("16 21 11.3");
                row.SubItems.Add("-25 35 34");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+2.89");
                row.SubItems.Add("B1III");
                row.SubItems.Add("-0.010");
                row.SubItems.Add("-0.021");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KAJAM");
                row.SubItems.Add("SAO 102153");
                row.SubItems.Add("16 25 25.0");
                row.SubItems.Add("+14 02 00");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+4.57");
                row.SubItems.Add("B9pCr");
                row.SubItems.Add("+0.044");
                row.SubItems.Add("-0.059");
                listViewCatalog.Items.Add(row);

                // "16 29 24.4" works out to 16.490111 hours, which is 247.351667 degrees. "-26 25
                // 55" gives -(26 + 25/60 + 55/3600) = -26.431944 degrees. The spectral text
                // "M1.5Iab-Ib+B4Ve" combines a hyphen range and a '+'.
                row = new ListViewItem("ANTARES");
                row.SubItems.Add("SAO 184415");
                row.SubItems.Add("16 29 24.4");
                row.SubItems.Add("-26 25 55");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+0.96");
                row.SubItems.Add("M1.5Iab-Ib+B4Ve");
                row.SubItems.Add("-0.010");
                row.SubItems.Add("-0.020");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KORNEPHOROS");
                row.SubItems.Add("SAO 084411");
                row.SubItems.Add("16 30 13.2");
                row.SubItems.Add("+21 29 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+2.77");
                row.SubItems.Add("G7IIIa");
                row.SubItems.Add("-0.098");
                row.SubItems.Add("-0.015");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MARFIC");
                row.SubItems.Add("SAO 121658");
                row.SubItems.Add("16 30 54.8");
                row.SubItems.Add("+01 59 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+3.82");
                row.SubItems.Add("A0V+A4V");
                row.SubItems.Add("-0.027");
                row.SubItems.Add("-0.073");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ARRAKIS");
                row.SubItems.Add("SAO 030239");
                row.SubItems.Add("17 05 19.7");
                row.SubItems.Add("+54 28 13");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+5.80");
                row.SubItems.Add("F7V");
                row.SubItems.Add("-0.073");
                row.SubItems.Add("+0.085");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SABIK");
                row.SubItems.Add("SAO 160332");
                row.SubItems.Add("17 10 22.7");
                row.SubItems.Add("-15 43 29");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+2.43");
                row.SubItems.Add("A2V");
                row.SubItems.Add("+0.039");
                row.SubItems.Add("+0.098");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALDHIBAH");
                row.SubItems.Add("SAO 017365");
                row.SubItems.Add("17 08 47.2");
                row.SubItems.Add("+65 42 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.17");
                row.SubItems.Add("B6III");
                row.SubItems.Add("-0.020");
                row.SubItems.Add("+0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RASALGETHI");
                row.SubItems.Add("SAO 102680");
                row.SubItems.Add("17 14 38.9");
                row.SubItems.Add("+14 23 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+3.48");
                row.SubItems.Add("M5Ib-II");
                row.SubItems.Add("-0.006");
                row.SubItems.Add("+0.036");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SARIN");
                row.SubItems.Add("SAO 084951");
                row.SubItems.Add("17 15 01.9");
                row.SubItems.Add("+24 50 21");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+3.14");
                row.SubItems.Add("A3IV");
                row.SubItems.Add("-0.021");
                row.SubItems.Add("-0.157");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("LESATH");
                row.SubItems.Add("SAO 208896");
                row.SubItems.Add("17 30 45.8");
                row.SubItems.Add("-37 17 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+2.69");
                row.SubItems.Add("B2IV");
                row.SubItems.Add("-0.001");
                row.SubItems.Add("-0.031");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MAASYM");
                row.SubItems.Add("SAO 085163");
                row.SubItems.Add("17 30 44.3");
                row.SubItems.Add("+26 06 38");
                row.SubItems.Add("Star");
                row.SubItems.Add("Her");
                row.SubItems.Add("+4.41");
                row.SubItems.Add("K3.5III");
                row.SubItems.Add("+0.020");
                row.SubItems.Add("+0.018");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SHAULA");
                row.SubItems.Add("SAO 208954");
                row.SubItems.Add("17 33 36.5");
                row.SubItems.Add("-37 06 14");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+1.63");
                row.SubItems.Add("B2IV+B");
                row.SubItems.Add("-0.001");
                row.SubItems.Add("-0.029");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RASTABAN");
                row.SubItems.Add("SAO 030429");
                row.SubItems.Add("17 30 26.0");
                row.SubItems.Add("+52 18 05");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+2.79");
                row.SubItems.Add("G2Ib-IIa");
                row.SubItems.Add("-0.016");
                row.SubItems.Add("+0.015");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SARGAS");
                row.SubItems.Add("SAO 228201");
                row.SubItems.Add("17 37 19.2");
                row.SubItems.Add("-42 59 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sco");
                row.SubItems.Add("+1.87");
                row.SubItems.Add("F1II");
                row.SubItems.Add("+0.015");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KUMA");
                row.SubItems.Add("SAO 030450");
                row.SubItems.Add("17 32 16.0");
                row.SubItems.Add("+55 10 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+4.87");
                row.SubItems.Add("A4m");
                row.SubItems.Add("+0.148");
                row.SubItems.Add("+0.056");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RASALHAGUE");
                row.SubItems.Add("SAO 102932");
                row.SubItems.Add("17 34 56.1");
                row.SubItems.Add("+12 33 36");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+2.08");
                row.SubItems.Add("A5III");
                row.SubItems.Add("+0.120");
                row.SubItems.Add("-0.226");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("CEBALRAI");
                row.SubItems.Add("SAO 122671");
                row.SubItems.Add("17 43 28.4");
                row.SubItems.Add("+04 34 02");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oph");
                row.SubItems.Add("+2.77");
                row.SubItems.Add("K2III");
                row.SubItems.Add("-0.040");
                row.SubItems.Add("+0.159");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DSIBAN");
                row.SubItems.Add("SAO 008890");
                row.SubItems.Add("17 41 56.3");
                row.SubItems.Add("+72 08 56");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+4.58");
                row.SubItems.Add("F5IV-V");
                row.SubItems.Add("+0.025");
                row.SubItems.Add("-0.267");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GRUMIUM");
                row.SubItems.Add("SAO 030631");
                row.SubItems.Add("17 53 31.7");
                row.SubItems.Add("+56 52 22");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.75");
                row.SubItems.Add("K2-III");
                row.SubItems.Add("+0.094");
                row.SubItems.Add("+0.080");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ETAMIN");
                row.SubItems.Add("SAO 030653");
                row.SubItems.Add("17 56 36.4");
                row.SubItems.Add("+51 29 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+2.23");
                row.SubItems.Add("K5III");
                row.SubItems.Add("-0.008");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NASH");
                row.SubItems.Add("SAO 209696");
                row.SubItems.Add("18 05 48.5");
                row.SubItems.Add("-30 25 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.99");
                row.SubItems.Add("K0III");
                row.SubItems.Add("-0.053");
                row.SubItems.Add("-0.185");
                listViewCatalog.Items.Add(row);

                // This row's third column, "17 32 12.9", is smaller than that of the row before
                // it, "18 05 48.5", so it breaks the broad increasing order at this point. Its
                // declination "+86 35 11" works out to 86.586389 degrees.
                row = new ListViewItem("YILDUN");
                row.SubItems.Add("SAO 002937");
                row.SubItems.Add("17 32 12.9");
                row.SubItems.Add("+86 35 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("UMi");
                row.SubItems.Add("+4.36");
                row.SubItems.Add("A1Vn");
                row.SubItems.Add("+0.009");
                row.SubItems.Add("+0.056");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KAUS MEDIA");
                row.SubItems.Add("SAO 186681");
                row.SubItems.Add("18 20 59.7");
                row.SubItems.Add("-29 49 41");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.70");
                // The spectral text "K3-IIIa*" ends with '*'. Any code that treats '*' specially
                // when matching text, such as a wildcard pattern, must escape this value before
                // using it as a search term.
                row.SubItems.Add("K3-IIIa*");
                row.SubItems.Add("+0.035");
                row.SubItems.Add("-0.028");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KAUS AUSTRALIS");
                row.SubItems.Add("SAO 210091");
                row.SubItems.Add("18 24 10.3");
                row.SubItems.Add("-34 23 05");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+1.85");
                row.SubItems.Add("B9.5III");
                row.SubItems.Add("-0.038");
                row.SubItems.Add("-0.124");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALATHFAR");
                row.SubItems.Add("SAO 066943");
                row.SubItems.Add("18 24 13.8");
                row.SubItems.Add("+39 30 26");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("+5.12");
                row.SubItems.Add("A3IVn");
                row.SubItems.Add("-0.023");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KAUS BOREALIS");
                row.SubItems.Add("SAO 186841");
                row.SubItems.Add("18 27 58.2");
                row.SubItems.Add("-25 25 18");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.81");
                row.SubItems.Add("K1+IIIb");
                row.SubItems.Add("-0.044");
                row.SubItems.Add("-0.185");
                listViewCatalog.Items.Add(row);

                // "18 36 56.3" works out to 18 + 36/60 + 56.3/3600 = 18.615639 hours, which is
                // 279.234583 degrees. "+38 47 01" gives 38 + 47/60 + 1/3600 = 38.783611 degrees.
                // The magnitude "+0.03" keeps its sign.
                row = new ListViewItem("VEGA");
                row.SubItems.Add("SAO 067174");
                row.SubItems.Add("18 36 56.3");
                row.SubItems.Add("+38 47 01");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("+0.03");
                row.SubItems.Add("A0Va");
                row.SubItems.Add("+0.202");
                row.SubItems.Add("+0.286");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SHELIAK");
                row.SubItems.Add("SAO 067451");
                row.SubItems.Add("18 50 04.8");
                row.SubItems.Add("+33 21 46");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("+3.45");
                row.SubItems.Add("B8IIpe");
                row.SubItems.Add("+0.003");
                row.SubItems.Add("-0.003");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AIN AL RAMI");
                row.SubItems.Add("SAO 187426");
                row.SubItems.Add("18 54 10.2");
                row.SubItems.Add("-22 44 42");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+4.83");
                row.SubItems.Add("K2I+B9V:");
                row.SubItems.Add("+0.010");
                row.SubItems.Add("-0.010");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NUNKI");
                row.SubItems.Add("SAO 187448");
                row.SubItems.Add("18 55 15.9");
                row.SubItems.Add("-26 17 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.02");
                row.SubItems.Add("B2.5V");
                row.SubItems.Add("+0.013");
                row.SubItems.Add("-0.054");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DENEB EL OKAB");
                row.SubItems.Add("SAO 104318");
                row.SubItems.Add("18 59 37.4");
                row.SubItems.Add("+15 04 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aql");
                row.SubItems.Add("+4.02");
                row.SubItems.Add("K1-IIICN0.5Ba0.2");
                row.SubItems.Add("-0.051");
                row.SubItems.Add("-0.073");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SULAFAT");
                row.SubItems.Add("SAO 067663");
                row.SubItems.Add("18 58 56.6");
                row.SubItems.Add("+32 41 22");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("+3.24");
                row.SubItems.Add("B9III");
                row.SubItems.Add("-0.002");
                row.SubItems.Add("+0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ASCELLA");
                row.SubItems.Add("SAO 187600");
                row.SubItems.Add("19 02 36.7");
                row.SubItems.Add("-29 52 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.60");
                row.SubItems.Add("A2III+A4IV");
                row.SubItems.Add("-0.015");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                // Placed among rows whose third column reads 19h, although its own is "21 08 46.2"
                // (21.146167 hours, 317.1925 degrees). "-88 57 23" works out to -(88 + 57/60 +
                // 23/3600) = -88.956389 degrees. The magnitude "+5.47" is near the top of this
                // table's range, which runs up to "+5.80" for ARRAKIS.
                row = new ListViewItem("POLARIS AUSTRALIS");
                row.SubItems.Add("SAO 258857");
                row.SubItems.Add("21 08 46.2");
                row.SubItems.Add("-88 57 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Oct");
                row.SubItems.Add("+5.47");
                row.SubItems.Add("F0III");
                row.SubItems.Add("+0.023");
                row.SubItems.Add("+0.005");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALFECCA MERIDIANA");
                row.SubItems.Add("SAO 210990");
                row.SubItems.Add("19 09 28.3");
                row.SubItems.Add("-37 54 16");
                row.SubItems.Add("Star");
                row.SubItems.Add("CrA");
                row.SubItems.Add("+4.11");
                row.SubItems.Add("A2V");
                row.SubItems.Add("+0.084");
                row.SubItems.Add("-0.098");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALBALDAH");
                row.SubItems.Add("SAO 187756");
                row.SubItems.Add("19 09 45.8");
                row.SubItems.Add("-21 01 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+2.89");
                row.SubItems.Add("F2II");
                row.SubItems.Add("0.000");
                row.SubItems.Add("-0.035");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALADFAR");
                row.SubItems.Add("SAO 068010");
                row.SubItems.Add("19 13 45.5");
                row.SubItems.Add("+39 08 46");
                row.SubItems.Add("Star");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("+4.39");
                row.SubItems.Add("B2.5IV");
                row.SubItems.Add("+0.004");
                row.SubItems.Add("+0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NODUS SECUNDUS");
                row.SubItems.Add("SAO 018222");
                row.SubItems.Add("19 12 33.3");
                row.SubItems.Add("+67 39 42");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.07");
                row.SubItems.Add("G9III");
                row.SubItems.Add("+0.094");
                row.SubItems.Add("+0.093");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ARKAB PRIOR");
                row.SubItems.Add("SAO 229646");
                row.SubItems.Add("19 22 38.3");
                row.SubItems.Add("-44 27 32");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+4.01");
                row.SubItems.Add("B9V");
                row.SubItems.Add("+0.009");
                row.SubItems.Add("-0.020");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ARKAB POSTERIOR");
                row.SubItems.Add("SAO 229654");
                row.SubItems.Add("19 23 13.2");
                row.SubItems.Add("-44 47 59");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+4.29");
                row.SubItems.Add("F2III");
                row.SubItems.Add("+0.097");
                row.SubItems.Add("-0.054");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("RUKBAT");
                row.SubItems.Add("SAO 229659");
                row.SubItems.Add("19 23 53.2");
                row.SubItems.Add("-40 36 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+3.97");
                row.SubItems.Add("B8V");
                row.SubItems.Add("+0.030");
                row.SubItems.Add("-0.123");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALBIREO");
                row.SubItems.Add("SAO 087301");
                row.SubItems.Add("19 30 43.3");
                row.SubItems.Add("+27 57 35");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("+3.08");
                row.SubItems.Add("K3II+B9.5V");
                row.SubItems.Add("+0.002");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALSAFI");
                row.SubItems.Add("SAO 018396");
                row.SubItems.Add("19 32 21.6");
                row.SubItems.Add("+69 39 40");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+4.68");
                row.SubItems.Add("K0V");
                row.SubItems.Add("+0.600");
                row.SubItems.Add("-1.738");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SHAM");
                row.SubItems.Add("SAO 105120");
                row.SubItems.Add("19 40 05.8");
                row.SubItems.Add("+18 00 50");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sge");
                row.SubItems.Add("+4.37");
                row.SubItems.Add("G1II");
                row.SubItems.Add("+0.014");
                row.SubItems.Add("-0.021");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TARAZED");
                row.SubItems.Add("SAO 105223");
                row.SubItems.Add("19 46 15.6");
                row.SubItems.Add("+10 36 48");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aql");
                row.SubItems.Add("+2.72");
                row.SubItems.Add("K3II");
                row.SubItems.Add("+0.018");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                // "19 50 47.0" works out to 19 + 50/60 + 47/3600 = 19.846389 hours, which is
                // 297.695833 degrees. "+08 52 06" gives 8.868333 degrees. The third column keeps a
                // ".0" decimal even when the seconds are whole, so its width stays fixed.
                row = new ListViewItem("ALTAIR");
                row.SubItems.Add("SAO 125122");
                row.SubItems.Add("19 50 47.0");
                row.SubItems.Add("+08 52 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aql");
                row.SubItems.Add("+0.77");
                row.SubItems.Add("A7V");
                row.SubItems.Add("+0.538");
                row.SubItems.Add("+0.386");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TYL");
                row.SubItems.Add("SAO 009540");
                row.SubItems.Add("19 48 10.4");
                row.SubItems.Add("+70 16 04");
                row.SubItems.Add("Star");
                row.SubItems.Add("Dra");
                row.SubItems.Add("+3.83");
                row.SubItems.Add("G7IIIbCN-2");
                row.SubItems.Add("+0.082");
                row.SubItems.Add("+0.037");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("TEREBELLUM");
                row.SubItems.Add("SAO 188722");
                row.SubItems.Add("19 55 50.4");
                row.SubItems.Add("-26 17 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("+4.70");
                row.SubItems.Add("G5V");
                row.SubItems.Add("+0.207");
                row.SubItems.Add("+0.083");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALSHAIN");
                row.SubItems.Add("SAO 125235");
                row.SubItems.Add("19 55 18.8");
                row.SubItems.Add("+06 24 24");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aql");
                row.SubItems.Add("+3.71");
                row.SubItems.Add("G8IV");
                row.SubItems.Add("+0.048");
                row.SubItems.Add("-0.482");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PRIMA GIEDI");
                row.SubItems.Add("SAO 163422");
                row.SubItems.Add("20 17 38.9");
                row.SubItems.Add("-12 30 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+4.24");
                row.SubItems.Add("G3Ib");
                row.SubItems.Add("+0.023");
                row.SubItems.Add("+0.001");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SECUNDA GIEDI");
                row.SubItems.Add("SAO 163427");
                row.SubItems.Add("20 18 03.3");
                row.SubItems.Add("-12 32 41");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+3.57");
                row.SubItems.Add("G8IIIb");
                row.SubItems.Add("+0.064");
                row.SubItems.Add("+0.004");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALSHAT");
                row.SubItems.Add("SAO 163468");
                row.SubItems.Add("20 20 39.8");
                row.SubItems.Add("-12 45 33");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+4.76");
                row.SubItems.Add("B9.5V");
                row.SubItems.Add("+0.019");
                row.SubItems.Add("-0.019");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DABIH");
                row.SubItems.Add("SAO 163481");
                row.SubItems.Add("20 21 00.7");
                row.SubItems.Add("-14 46 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+3.08");
                row.SubItems.Add("F8V+A0");
                row.SubItems.Add("+0.042");
                row.SubItems.Add("+0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("PEACOCK");
                row.SubItems.Add("SAO 246574");
                row.SubItems.Add("20 25 38.9");
                row.SubItems.Add("-56 44 06");
                row.SubItems.Add("Star");
                row.SubItems.Add("Pav");
                row.SubItems.Add("+1.94");
                row.SubItems.Add("B2IV");
                row.SubItems.Add("+0.007");
                row.SubItems.Add("-0.089");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SADR");
                row.SubItems.Add("SAO 049528");
                row.SubItems.Add("20 22 13.7");
                row.SubItems.Add("+40 15 24");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("+2.20");
                row.SubItems.Add("F8Ib");
                row.SubItems.Add("+0.004");
                row.SubItems.Add("0.000");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DENEB DULFIM");
                row.SubItems.Add("SAO 106230");
                row.SubItems.Add("20 33 12.8");
                row.SubItems.Add("+11 18 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Del");
                row.SubItems.Add("+4.03");
                row.SubItems.Add("B6III");
                row.SubItems.Add("+0.013");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ROTANEV");
                row.SubItems.Add("SAO 106316");
                row.SubItems.Add("20 37 33.0");
                row.SubItems.Add("+14 35 43");
                row.SubItems.Add("Star");
                row.SubItems.Add("Del");
                row.SubItems.Add("+3.63");
                row.SubItems.Add("F5IV");
                row.SubItems.Add("+0.113");
                row.SubItems.Add("-0.033");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SUALOCIN");
                row.SubItems.Add("SAO 106357");
                row.SubItems.Add("20 39 38.3");
                row.SubItems.Add("+15 54 43");
                row.SubItems.Add("Star");
                row.SubItems.Add("Del");
                row.SubItems.Add("+3.77");
                row.SubItems.Add("B9IV");
                row.SubItems.Add("+0.066");
                row.SubItems.Add("-0.002");
                listViewCatalog.Items.Add(row);

                // "20 41 25.9" works out to 20.690528 hours, which is 310.357917 degrees. "+45 16
                // 49" gives 45 + 16/60 + 49/3600 = 45.280278 degrees. The spectral text "A2Ia" is
                // one of the plain forms in this column.
                row = new ListViewItem("DENEB");
                row.SubItems.Add("SAO 049941");
                row.SubItems.Add("20 41 25.9");
                row.SubItems.Add("+45 16 49");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("+1.25");
                row.SubItems.Add("A2Ia");
                row.SubItems.Add("+0.003");
                row.SubItems.Add("+0.002");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("GIENAH CYGNI");
                row.SubItems.Add("SAO 070474");
                row.SubItems.Add("20 46 12.7");
                row.SubItems.Add("+33 58 13");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("+2.46");
                row.SubItems.Add("K0-III");
                row.SubItems.Add("+0.356");
                row.SubItems.Add("+0.328");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALBALI");
                row.SubItems.Add("SAO 144810");
                row.SubItems.Add("20 47 40.6");
                row.SubItems.Add("-09 29 45");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+3.77");
                row.SubItems.Add("A1V");
                row.SubItems.Add("+0.035");
                row.SubItems.Add("-0.034");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("CASTULA");
                row.SubItems.Add("SAO 032862");
                row.SubItems.Add("20 45 21.1");
                row.SubItems.Add("+57 34 47");
                row.SubItems.Add("Star");
                // This row's constellation cell holds three spaces instead of an abbreviation, so
                // it shows as blank. Because it is not empty, string.IsNullOrEmpty is false for it
                // while string.IsNullOrWhiteSpace is true. Grouping or filtering by constellation
                // will put this row under a key of its own.
                row.SubItems.Add("   ");
                row.SubItems.Add("+4.51");
                row.SubItems.Add("F8IV-V");
                row.SubItems.Add("-0.064");
                row.SubItems.Add("-0.236");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("KITALPHA");
                row.SubItems.Add("SAO 126662");
                row.SubItems.Add("21 15 49.4");
                row.SubItems.Add("+05 14 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Equ");
                row.SubItems.Add("+3.92");
                row.SubItems.Add("G0III+A5V");
                row.SubItems.Add("+0.059");
                row.SubItems.Add("-0.088");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALDERAMIN");
                row.SubItems.Add("SAO 019302");
                row.SubItems.Add("21 18 34.8");
                row.SubItems.Add("+62 35 08");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cep");
                row.SubItems.Add("+2.44");
                row.SubItems.Add("A7V");
                row.SubItems.Add("+0.151");
                row.SubItems.Add("+0.049");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SADALSUUD");
                row.SubItems.Add("SAO 145457");
                row.SubItems.Add("21 31 33.5");
                row.SubItems.Add("-05 34 16");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+2.91");
                row.SubItems.Add("G0Ib");
                row.SubItems.Add("+0.021");
                row.SubItems.Add("-0.008");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALFIRK");
                row.SubItems.Add("SAO 010057");
                row.SubItems.Add("21 28 39.6");
                row.SubItems.Add("+70 33 39");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cep");
                row.SubItems.Add("+3.23");
                row.SubItems.Add("B1IV");
                row.SubItems.Add("+0.010");
                row.SubItems.Add("+0.007");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("NASHIRA");
                row.SubItems.Add("SAO 164560");
                row.SubItems.Add("21 40 05.5");
                row.SubItems.Add("-16 39 44");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+3.68");
                row.SubItems.Add("F0p");
                row.SubItems.Add("+0.190");
                row.SubItems.Add("-0.023");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AZELFAFAGE");
                row.SubItems.Add("SAO 033665");
                row.SubItems.Add("21 42 05.7");
                row.SubItems.Add("+51 11 23");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("+4.67");
                row.SubItems.Add("B3IV");
                row.SubItems.Add("+0.006");
                row.SubItems.Add("-0.006");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ENIF");
                row.SubItems.Add("SAO 127029");
                row.SubItems.Add("21 44 11.2");
                row.SubItems.Add("+09 52 30");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+2.39");
                row.SubItems.Add("K2Ib");
                row.SubItems.Add("+0.031");
                row.SubItems.Add("-0.001");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("DENEB ALGEDI");
                row.SubItems.Add("SAO 164644");
                row.SubItems.Add("21 47 02.4");
                row.SubItems.Add("-16 07 38");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cap");
                row.SubItems.Add("+2.87");
                // The spectral text "Am" is only two characters. Code that reads a fixed number of
                // leading characters from this column, or expects a digit after the first letter,
                // has to handle strings this short.
                row.SubItems.Add("Am");
                row.SubItems.Add("+0.263");
                row.SubItems.Add("-0.297");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SADALMELIK");
                row.SubItems.Add("SAO 145862");
                row.SubItems.Add("22 05 47.0");
                row.SubItems.Add("-00 19 11");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+2.96");
                row.SubItems.Add("G2Ib");
                row.SubItems.Add("+0.020");
                row.SubItems.Add("-0.010");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALKURHAH");
                row.SubItems.Add("SAO 019827");
                row.SubItems.Add("22 03 47.4");
                row.SubItems.Add("+64 37 40");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cep");
                row.SubItems.Add("+4.29");
                // The spectral text "A3/6Vm" contains a '/'. This column can hold characters that
                // have meaning in paths or patterns, so it should be escaped before being used in
                // such contexts.
                row.SubItems.Add("A3/6Vm");
                row.SubItems.Add("+0.209");
                row.SubItems.Add("+0.085");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ALNAIR");
                row.SubItems.Add("SAO 230992");
                row.SubItems.Add("22 08 14.0");
                row.SubItems.Add("-46 57 40");
                row.SubItems.Add("Star");
                row.SubItems.Add("Gru");
                row.SubItems.Add("+1.74");
                row.SubItems.Add("B7IV");
                row.SubItems.Add("+0.129");
                row.SubItems.Add("-0.151");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("BAHAM");
                row.SubItems.Add("SAO 127340");
                row.SubItems.Add("22 10 12.0");
                row.SubItems.Add("+06 11 52");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+3.53");
                row.SubItems.Add("A2Vp");
                row.SubItems.Add("+0.276");
                row.SubItems.Add("+0.027");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("ANCHA");
                row.SubItems.Add("SAO 145991");
                row.SubItems.Add("22 16 50.0");
                row.SubItems.Add("-07 47 00");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+4.16");
                row.SubItems.Add("G8III-IV");
                row.SubItems.Add("+0.121");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SADALACHBIA");
                row.SubItems.Add("SAO 146044");
                row.SubItems.Add("22 21 39.4");
                row.SubItems.Add("-01 23 14");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+3.84");
                row.SubItems.Add("A0V");
                row.SubItems.Add("+0.132");
                row.SubItems.Add("+0.007");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("AL KALB AL RAI");
                row.SubItems.Add("SAO 010402");
                row.SubItems.Add("22 29 52.9");
                row.SubItems.Add("+78 49 27");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cep");
                row.SubItems.Add("+5.50");
                row.SubItems.Add("A3V");
                row.SubItems.Add("+0.001");
                row.SubItems.Add("-0.022");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SITULA");
                row.SubItems.Add("SAO 146210");
                row.SubItems.Add("22 37 45.4");
                row.SubItems.Add("-04 13 41");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+5.03");
                row.SubItems.Add("K2III");
                row.SubItems.Add("-0.067");
                row.SubItems.Add("-0.120");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("HOMAM");
                row.SubItems.Add("SAO 108103");
                row.SubItems.Add("22 41 27.7");
                row.SubItems.Add("+10 49 53");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+3.40");
                row.SubItems.Add("B8V");
                row.SubItems.Add("+0.080");
                row.SubItems.Add("-0.013");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("MATAR");
                row.SubItems.Add("SAO 090734");
                row.SubItems.Add("22 43 00.1");
                row.SubItems.Add("+30 13 17");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+2.94");
                row.SubItems.Add("G2II-III+F0V");
                row.SubItems.Add("+0.015");
                row.SubItems.Add("-0.025");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SKAT");
                row.SubItems.Add("SAO 165375");
                row.SubItems.Add("22 54 39.0");
                row.SubItems.Add("-15 49 15");
                row.SubItems.Add("Star");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("+3.27");
                row.SubItems.Add("A3V");
                row.SubItems.Add("-0.040");
                row.SubItems.Add("-0.025");
                listViewCatalog.Items.Add(row);

                // The constellation "PsA" differs from "Psc" used elsewhere, which an ordinal
                // comparison tells apart. "22 57 39.1" works out to 22.960861 hours, which is
                // 344.412917 degrees. "-29 37 20" gives -29.622222 degrees.
                row = new ListViewItem("FOMALHAUT");
                row.SubItems.Add("SAO 191524");
                row.SubItems.Add("22 57 39.1");
                row.SubItems.Add("-29 37 20");
                row.SubItems.Add("Star");
                row.SubItems.Add("PsA");
                row.SubItems.Add("+1.16");
                row.SubItems.Add("A3V");
                row.SubItems.Add("+0.333");
                row.SubItems.Add("-0.165");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("FUM AL SAMAKAH");
                row.SubItems.Add("SAO 127934");
                row.SubItems.Add("23 03 52.6");
                row.SubItems.Add("+03 49 12");
                row.SubItems.Add("Star");
                row.SubItems.Add("Psc");
                row.SubItems.Add("+4.53");
                row.SubItems.Add("B6Ve");
                row.SubItems.Add("+0.013");
                row.SubItems.Add("-0.011");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SCHEAT");
                row.SubItems.Add("SAO 090981");
                row.SubItems.Add("23 03 46.5");
                row.SubItems.Add("+28 04 58");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+2.42");
                row.SubItems.Add("M2.5II-III");
                row.SubItems.Add("+0.189");
                row.SubItems.Add("+0.137");
                listViewCatalog.Items.Add(row);

                // "+15 12 19" works out to 15 + 12/60 + 19/3600 = 15.205278 degrees. The spectral
                // text "B9V" and magnitude "+2.49" follow the common plain forms.
                row = new ListViewItem("MARKAB");
                row.SubItems.Add("SAO 108378");
                row.SubItems.Add("23 04 45.7");
                row.SubItems.Add("+15 12 19");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+2.49");
                row.SubItems.Add("B9V");
                row.SubItems.Add("+0.063");
                row.SubItems.Add("-0.042");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("SALM");
                row.SubItems.Add("SAO 091186");
                row.SubItems.Add("23 20 38.2");
                row.SubItems.Add("+23 44 25");
                row.SubItems.Add("Star");
                row.SubItems.Add("Peg");
                row.SubItems.Add("+4.60");
                row.SubItems.Add("A5Vp");
                row.SubItems.Add("+0.033");
                row.SubItems.Add("-0.008");
                listViewCatalog.Items.Add(row);

                // Last row of the star table. "23 39 20.8" works out to 23 + 39/60 + 20.8/3600 =
                // 23.655778 hours, which is 354.836667 degrees, close to the 24h wrap. Rows near
                // either end of the third column are close to each other on a circle even though
                // their text sorts them far apart.
                row = new ListViewItem("ALRAI");
                row.SubItems.Add("SAO 010818");
                row.SubItems.Add("23 39 20.8");
                row.SubItems.Add("+77 37 57");
                row.SubItems.Add("Star");
                row.SubItems.Add("Cep");
                row.SubItems.Add("+3.21");
                row.SubItems.Add("K1III-IV");
                row.SubItems.Add("-0.067");
                row.SubItems.Add("+0.151");
                listViewCatalog.Items.Add(row);

                #endregion 001-125

            } // navigation-stars
            #endregion

            #region messier-objects
            // Index 1 selects the Messier table, 110 rows added in Messier number order from M1 to
            // M110. Each row has the same nine sub-item layout as the star rows. The four trailing
            // cells are left empty, so sub-item positions line up across both tables.
            if (listBoxSelectedCatalog.SelectedIndex == 1)
            {
                // For this table, the item text starts with "M" plus a number. Some rows append a
                // comma and a common name, as in "M1, Crab nebula". The first comma-separated
                // token is always the "M" designation. The rest varies: no comma, one, two (M44,
                // M76) or a trailing comma (M51).
                row = new ListViewItem("M1, Crab nebula");
                // The second column holds an NGC designation as "NGC " plus a four-digit
                // zero-padded number, such as "NGC 0224" further down. Two rows, M40 and M41,
                // leave it as an empty string, so code reading this column must handle empty text.
                row.SubItems.Add("NGC 1952");
                // Same "hh mm ss.s" form as the star table. "05 34 31.9" works out to 5 + 34/60 +
                // 31.9/3600 = 5.575528 hours, which is 83.632917 degrees. "+22 00 52" gives
                // 22.014444 degrees.
                row.SubItems.Add("05 34 31.9");
                row.SubItems.Add("+22 00 52");
                // The object-type vocabulary in this table is "Gal Nb", "GlobCl", "OpenCl", "Pln
                // Nb", "Galaxy" and "Double". Two of these contain a space, so splitting a joined
                // row on spaces breaks them. Filters should compare the whole cell text.
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Tau");
                // The four empty strings fill the positions that hold magnitude, spectral class
                // and the two final values in the star table. Adding them keeps every row at nine
                // sub-items. Code reading SubItems[6] through SubItems[9] therefore gets "" here
                // instead of an index error, and must treat "" as no value rather than parse it.
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // This name has no comma part, so the whole text "M2" is the designation. "-00 49
                // 22" is another zero-degree negative declination: -(49/60 + 22/3600) = -0.822778
                // degrees.
                row = new ListViewItem("M2");
                row.SubItems.Add("NGC 1952");
                row.SubItems.Add("21 33 27.2");
                row.SubItems.Add("-00 49 22");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M3");
                row.SubItems.Add("NGC 1952");
                row.SubItems.Add("13 42 11.2");
                row.SubItems.Add("+28 22 34");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("CVn");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "-26 31 29" works out to -(26 + 31/60 + 29/3600) = -26.524722 degrees. The type
                // "GlobCl" has no space, unlike "Gal Nb".
                row = new ListViewItem("M4");
                row.SubItems.Add("NGC 1952");
                row.SubItems.Add("16 23 35.5");
                row.SubItems.Add("-26 31 29");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sco");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M5");
                row.SubItems.Add("NGC 1952");
                row.SubItems.Add("15 18 33.8");
                row.SubItems.Add("+02 05 00");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Ser");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // The common-name part after the comma is free text, so any spelling in it is
                // stored and shown exactly as written. The type is "OpenCl".
                row = new ListViewItem("M6, Butterly cluster");
                row.SubItems.Add("NGC 6405");
                row.SubItems.Add("17 40 17.0");
                row.SubItems.Add("-32 16 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sco");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M7, Ptolemy's cluster");
                row.SubItems.Add("NGC 6475");
                row.SubItems.Add("17 53 46.0");
                row.SubItems.Add("-34 47 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sco");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M8, Lagoon nebula");
                row.SubItems.Add("NGC 6523");
                row.SubItems.Add("18 03 48.0");
                row.SubItems.Add("-24 23 00");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M9");
                row.SubItems.Add("NGC 6523");
                row.SubItems.Add("17 19 11.8");
                row.SubItems.Add("-18 30 57");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M10");
                row.SubItems.Add("NGC 6523");
                row.SubItems.Add("16 57 08.9");
                row.SubItems.Add("-04 05 56");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M11, Wild Duck cluster");
                row.SubItems.Add("NGC 6705");
                row.SubItems.Add("18 51 06.0");
                row.SubItems.Add("-06 16 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sct");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M12");
                row.SubItems.Add("NGC 6705");
                row.SubItems.Add("16 47 14.5");
                row.SubItems.Add("-01 56 50");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "16 41 41.5" works out to 16 + 41/60 + 41.5/3600 = 16.694861 hours, which is
                // 250.422917 degrees. "+36 27 39" gives 36 + 27/60 + 39/3600 = 36.460833 degrees.
                row = new ListViewItem("M13, Hercules cluster");
                row.SubItems.Add("NGC 6205");
                row.SubItems.Add("16 41 41.5");
                row.SubItems.Add("+36 27 39");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Her");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M14");
                row.SubItems.Add("NGC 6205");
                row.SubItems.Add("17 37 36.1");
                row.SubItems.Add("-03 14 43");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M15");
                row.SubItems.Add("NGC 6205");
                row.SubItems.Add("21 29 58.3");
                row.SubItems.Add("+12 10 03");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Peg");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M16, Eagle nebula");
                row.SubItems.Add("NGC 6611");
                row.SubItems.Add("18 18 48.0");
                row.SubItems.Add("-13 47 50");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Ser");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M17, Omega nebula");
                row.SubItems.Add("NGC 6618");
                row.SubItems.Add("18 20 48.0");
                row.SubItems.Add("-16 11 00");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M18");
                row.SubItems.Add("NGC 6618");
                row.SubItems.Add("18 19 58.0");
                row.SubItems.Add("-17 06 06");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M19");
                row.SubItems.Add("NGC 6618");
                row.SubItems.Add("17 02 37.7");
                row.SubItems.Add("-26 16 03");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M20, Trifid nebula");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 02 18.0");
                row.SubItems.Add("-23 02 00");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M21");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 04 13.3");
                row.SubItems.Add("-22 29 24");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M22");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 36 24.2");
                row.SubItems.Add("-23 54 10");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M23");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("17 57 00.0");
                row.SubItems.Add("-19 01 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M24");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 18 26.9");
                row.SubItems.Add("-18 24 22");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M25");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 31 46.7");
                row.SubItems.Add("-19 06 54");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M26");
                row.SubItems.Add("NGC 6514");
                row.SubItems.Add("18 45 12.0");
                row.SubItems.Add("-09 24 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Sct");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M27, Dumbbell nebula");
                row.SubItems.Add("NGC 6853");
                row.SubItems.Add("19 59 36.3");
                row.SubItems.Add("+22 43 18");
                // The type "Pln Nb" contains a space, like "Gal Nb". A filter that splits cells or
                // matches whole words would treat these differently from the single-word types.
                row.SubItems.Add("Pln Nb");
                row.SubItems.Add("Vul");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M28");
                row.SubItems.Add("NGC 6853");
                row.SubItems.Add("18 24 32.9");
                row.SubItems.Add("-24 52 10");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M29");
                row.SubItems.Add("NGC 6853");
                row.SubItems.Add("20 23 58.0");
                row.SubItems.Add("+38 29 54");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M30");
                row.SubItems.Add("NGC 6853");
                row.SubItems.Add("21 40 22.0");
                row.SubItems.Add("-23 10 43");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Cap");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);
                // "00 42 44.3" works out to 42/60 + 44.3/3600 = 0.712306 hours, which is 10.684583
                // degrees. "+41 16 08" gives 41.268889 degrees. The type here is "Galaxy".
                row = new ListViewItem("M31, Andromeda nebula");
                row.SubItems.Add("NGC 0224");
                row.SubItems.Add("00 42 44.3");
                row.SubItems.Add("+41 16 08");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("And");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M32");
                row.SubItems.Add("NGC 0224");
                row.SubItems.Add("00 42 41.8");
                row.SubItems.Add("+40 51 57");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("And");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "+30 39 29" works out to 30 + 39/60 + 29/3600 = 30.658056 degrees. The
                // constellation "Tri" is shared with a row in the star table.
                row = new ListViewItem("M33, Triangulum galaxy");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("01 33 51.9");
                row.SubItems.Add("+30 39 29");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Tri");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M34");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("02 42 05.0");
                row.SubItems.Add("+42 45 42");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Per");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M35");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("06 09 00.0");
                row.SubItems.Add("+24 21 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Gem");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M36");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("05 36 17.7");
                row.SubItems.Add("+34 08 27");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Aur");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M37");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("05 52 18.3");
                row.SubItems.Add("+32 33 11");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Aur");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M38");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("05 28 42.4");
                row.SubItems.Add("+35 51 18");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Aur");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M39");
                row.SubItems.Add("NGC 0598");
                row.SubItems.Add("21 31 57.0");
                row.SubItems.Add("+48 25 15");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cyg");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // This is the only row of type "Double", and its NGC column is an empty string.
                // Code that derives something from the NGC cell must skip or special-case empty
                // values here and for M41.
                row = new ListViewItem("M40, Winnecke 4");
                row.SubItems.Add("");
                row.SubItems.Add("12 22 12.5");
                row.SubItems.Add("+58 04 59");
                row.SubItems.Add("Double");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // The NGC column is empty here too, and the type is "OpenCl". An empty NGC cell
                // does not go with any one type.
                row = new ListViewItem("M41");
                row.SubItems.Add("");
                row.SubItems.Add("06 45 59.9");
                row.SubItems.Add("-20 45 15");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("CMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "05 35 17.1" works out to 5 + 35/60 + 17.1/3600 = 5.588083 hours, which is
                // 83.82125 degrees. "-05 23 25" gives -(5 + 23/60 + 25/3600) = -5.390278 degrees.
                row = new ListViewItem("M42, Orion nebula");
                row.SubItems.Add("NGC 1976");
                row.SubItems.Add("05 35 17.1");
                row.SubItems.Add("-05 23 25");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Ori");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M43, Pos of CS");
                row.SubItems.Add("NGC 1982");
                row.SubItems.Add("05 35 31.3");
                row.SubItems.Add("-05 16 03");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Ori");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // This name has two commas, so splitting on ',' gives three parts: "M44", "
                // Praesepe" and " Beehive cluster". The later parts keep a leading space unless
                // trimmed.
                row = new ListViewItem("M44, Praesepe, Beehive cluster");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("08 39 57.2");
                row.SubItems.Add("+19 40 21");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // This row's position, "03 47 29.1 / +24 06 19", is one arcsecond from ALCYONE in
                // the star table. The tables are never shown together, because only the branch for
                // the current index runs.
                row = new ListViewItem("M45");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("03 47 29.1");
                row.SubItems.Add("+24 06 19");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Tau");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M46");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("07 41 46.8");
                row.SubItems.Add("-14 48 36");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Pup");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M47");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("07 36 35.0");
                row.SubItems.Add("-14 28 47");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Pup");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M48");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("08 13 43.1");
                row.SubItems.Add("-05 45 02");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Hya");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M49");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("12 29 46.7");
                row.SubItems.Add("+08 00 00");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M50");
                row.SubItems.Add("NGC 2632");
                row.SubItems.Add("07 02 48.0");
                row.SubItems.Add("-08 23 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Mon");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // The name ends with a comma. Splitting "M51, Whirlpool galaxy," on ',' gives
                // three parts, the last an empty string. Code taking the last part as the common
                // name would get "" here.
                row = new ListViewItem("M51, Whirlpool galaxy,");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("13 29 52.6");
                row.SubItems.Add("+47 11 44");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("CVn");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M52");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("23 24 50.5");
                row.SubItems.Add("+61 36 23");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cas");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M53");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("13 12 55.3");
                row.SubItems.Add("+18 10 11");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M54");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("18 55 03.3");
                row.SubItems.Add("-30 28 40");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M55");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("19 39 59.4");
                row.SubItems.Add("-30 57 42");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M56");
                row.SubItems.Add("NGC 5194");
                row.SubItems.Add("19 16 35.5");
                row.SubItems.Add("+30 11 07");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "18 53 35.1" works out to 18 + 53/60 + 35.1/3600 = 18.893083 hours, which is
                // 283.39625 degrees. The type is "Pln Nb".
                row = new ListViewItem("M57, Ring nebula");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("18 53 35.1");
                row.SubItems.Add("+33 01 47");
                row.SubItems.Add("Pln Nb");
                row.SubItems.Add("Lyr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M58");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("12 37 43.7");
                row.SubItems.Add("+11 49 06");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M59");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("12 42 02.2");
                row.SubItems.Add("+11 38 50");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M60");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("12 43 39.8");
                row.SubItems.Add("+11 33 11");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M61");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("12 21 54.9");
                row.SubItems.Add("+04 28 22");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M62");
                row.SubItems.Add("NGC 6720");
                row.SubItems.Add("17 01 12.6");
                row.SubItems.Add("-30 06 42");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M63, Sunflower galaxy");
                row.SubItems.Add("NGC 5055");
                row.SubItems.Add("13 15 49.0");
                row.SubItems.Add("+42 01 59");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("CVn");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M64, Black Eye galaxy");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("12 56 43.8");
                row.SubItems.Add("+21 40 59");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M65");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("11 18 55.6");
                row.SubItems.Add("+13 05 27");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Leo");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M66");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("11 20 15.1");
                row.SubItems.Add("+12 59 24");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Leo");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M67");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("08 51 24.0");
                row.SubItems.Add("+11 49 00");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cnc");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M68");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("12 39 28.0");
                row.SubItems.Add("-26 44 32");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Hya");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M69");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("18 31 23.2");
                row.SubItems.Add("-32 20 51");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M70");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("18 43 12.7");
                row.SubItems.Add("-32 17 29");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M71");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("19 53 46.1");
                row.SubItems.Add("+18 46 44");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sge");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M72");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("20 53 27.9");
                row.SubItems.Add("-12 32 11");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M73");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("20 58 56.0");
                row.SubItems.Add("-12 38 07");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Aqr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M74");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("01 36 41.7");
                row.SubItems.Add("+15 47 00");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Psc");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M75");
                row.SubItems.Add("NGC 4826");
                row.SubItems.Add("20 06 04.8");
                row.SubItems.Add("-21 55 15");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sgr");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // The name contains "NGC 650/651" unpadded, while the NGC column holds the padded
                // "NGC 0650". A text search for "NGC 650" matches the name cell but not this
                // column, and "NGC 0650" matches only the column.
                row = new ListViewItem("M76, Little Dumbbell, NGC 650/651");
                row.SubItems.Add("NGC 0650");
                row.SubItems.Add("01 42 18.1");
                row.SubItems.Add("+51 34 17");
                row.SubItems.Add("Pln Nb");
                row.SubItems.Add("Per");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M77");
                row.SubItems.Add("NGC 0650");
                row.SubItems.Add("02 42 40.8");
                // "-00 00 46" has zero degrees and zero minutes. Only the leading '-' makes it
                // negative: -(46/3600) = -0.012778 degrees.
                row.SubItems.Add("-00 00 46");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Cet");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M78");
                row.SubItems.Add("NGC 0650");
                row.SubItems.Add("05 46 45.8");
                // "+00 04 10" is the positive counterpart: 4/60 + 10/3600 = 0.069444 degrees. The
                // explicit '+' keeps the width equal to the negative forms.
                row.SubItems.Add("+00 04 10");
                row.SubItems.Add("Gal Nb");
                row.SubItems.Add("Ori");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M79");
                row.SubItems.Add("NGC 0650");
                row.SubItems.Add("05 24 10.6");
                row.SubItems.Add("-24 31 25");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Lep");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M80");
                row.SubItems.Add("NGC 0650");
                row.SubItems.Add("16 17 02.5");
                row.SubItems.Add("-22 58 28");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Sco");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "+69 04 02" works out to 69 + 4/60 + 2/3600 = 69.067222 degrees. The common name
                // follows a comma, like the other named rows.
                row = new ListViewItem("M81, Bode's Galaxy");
                row.SubItems.Add("NGC 3031");
                row.SubItems.Add("09 55 33.5");
                row.SubItems.Add("+69 04 02");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M82, Cigar Galaxy");
                row.SubItems.Add("NGC 3034");
                row.SubItems.Add("09 55 54.0");
                row.SubItems.Add("+69 40 59");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M83");
                row.SubItems.Add("NGC 3034");
                row.SubItems.Add("13 37 00.2");
                row.SubItems.Add("-29 52 02");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Hya");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M84, Markarian chain");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 25 03.6");
                row.SubItems.Add("+12 53 13");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M85");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 25 23.9");
                row.SubItems.Add("+18 11 27");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M86");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 26 11.5");
                row.SubItems.Add("+12 56 47");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M87");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 30 49.4");
                row.SubItems.Add("+12 23 26");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M88");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 31 59.0");
                row.SubItems.Add("+14 25 11");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M89");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 35 39.9");
                row.SubItems.Add("+12 33 22");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M90");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 36 50.0");
                row.SubItems.Add("+13 09 50");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M91");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 35 26.4");
                row.SubItems.Add("+14 29 47");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M92");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("17 17 07.3");
                row.SubItems.Add("+43 08 13");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Her");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M93");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("07 44 29.2");
                row.SubItems.Add("-23 51 11");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Pup");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M94");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("12 50 53.1");
                row.SubItems.Add("+41 07 17");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("CVn");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M95");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("10 43 57.8");
                row.SubItems.Add("+11 42 12");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Leo");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M96");
                row.SubItems.Add("NGC 4374");
                row.SubItems.Add("10 46 45.8");
                row.SubItems.Add("+11 49 12");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Leo");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M97, Owl nebula");
                row.SubItems.Add("NGC 3587");
                row.SubItems.Add("11 14 47.7");
                row.SubItems.Add("+55 01 10");
                row.SubItems.Add("Pln Nb");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M98");
                row.SubItems.Add("NGC 3587");
                row.SubItems.Add("12 13 47.8");
                row.SubItems.Add("+14 53 58");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M99");
                row.SubItems.Add("NGC 3587");
                row.SubItems.Add("12 18 49.3");
                row.SubItems.Add("+14 25 03");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M100");
                row.SubItems.Add("NGC 3587");
                row.SubItems.Add("12 22 54.9");
                row.SubItems.Add("+15 49 22");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Com");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M101, Pinwheel galaxy");
                row.SubItems.Add("NGC 5457");
                row.SubItems.Add("14 03 12.4");
                row.SubItems.Add("+54 20 58");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M102");
                row.SubItems.Add("NGC 5457");
                row.SubItems.Add("15 06 29.4");
                row.SubItems.Add("+55 45 49");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Dra");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M103");
                row.SubItems.Add("NGC 5457");
                row.SubItems.Add("01 33 21.7");
                row.SubItems.Add("+60 39 29");
                row.SubItems.Add("OpenCl");
                row.SubItems.Add("Cas");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // "-11 37 21" works out to -(11 + 37/60 + 21/3600) = -11.6225 degrees. The name
                // has a single comma, so splitting gives two parts.
                row = new ListViewItem("M104, Sombrero galaxy");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("12 39 59.3");
                row.SubItems.Add("-11 37 21");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Vir");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M105");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("10 47 49.5");
                row.SubItems.Add("+12 34 52");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("Leo");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M106");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("12 18 57.8");
                row.SubItems.Add("+47 18 25");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("CVn");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M107");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("16 32 31.9");
                row.SubItems.Add("-13 03 11");
                row.SubItems.Add("GlobCl");
                row.SubItems.Add("Oph");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M108");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("11 11 29.4");
                row.SubItems.Add("+55 40 22");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                row = new ListViewItem("M109");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("11 57 35.4");
                row.SubItems.Add("+53 22 25");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("UMa");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                listViewCatalog.Items.Add(row);

                // Last row of the Messier table. "00 40 22.1" works out to 40/60 + 22.1/3600 =
                // 0.672806 hours, which is 10.092083 degrees, close to the M31 row above. After
                // this Add the method returns with the list holding the 110 Messier rows.
                row = new ListViewItem("M110");
                row.SubItems.Add("NGC 4594");
                row.SubItems.Add("00 40 22.1");
                row.SubItems.Add("+41 41 07");
                row.SubItems.Add("Galaxy");
                row.SubItems.Add("And");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                row.SubItems.Add("");
                // Final append of the method. No sort or redraw call follows, so the list shows
                // the rows in the order added unless the control is set to sort them.
                listViewCatalog.Items.Add(row);
            }
            #endregion
        }

        #endregion initializeListViewCatalog
    }
}
