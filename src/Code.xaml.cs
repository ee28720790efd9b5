/*
 * Turns a typed international calling code into a country name on one phone page. Loading the page
 * gives the code box the focus, so typing goes straight into it. A tap on the box empties both the
 * box and the answer line. A click on the button reads the box afresh and writes either a country
 * name or an error message into the answer line. The text in those two controls is the only state
 * between lookups, and each handler touches only those controls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Phone.Controls;

namespace CountryCode
{
    public partial class Code : PhoneApplicationPage
    {
        /// <summary>
        /// The frame creates this page from the class that the page's markup names. A back
        /// navigation shows the same instance again, so the box and the answer keep whatever they
        /// held when the page was left.
        /// </summary>
        public Code()
        {
            // Loads the page's markup and sets named element fields such as textBox1 and
            // textBlock4. Every handler below uses those fields, so this call has to stay first in
            // the constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the lookup button. It maps the typed calling code back to its country through
        /// one switch, with the name page's codes, and writes the result into textBlock4.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Not initialized on purpose here. Every case assigns it before its break, and the
            // default case returns. That lets the compiler's definite-assignment check accept the
            // read at the end. A new case that breaks without assigning it will not compile.
            String counname;
            // The raw text is the key, with no trimming and no sign stripped. "91" finds India,
            // but " 91", "91 " and "+91" all reach the default message. An empty box gives "" and
            // also reaches the default.
            String code = textBox1.Text;
            // Codes are matched exactly as the name page shows them, "1 264" with its space. A code
            // that several countries share gives all of their names.
            switch (code)
            {
                // String labels match only the whole text, with the same exact comparison as
                // string equality, so the order of the cases has no effect on the result. C#
                // rejects two identical labels, so a code string can appear only once. The same
                // country name can still sit under several codes.
                case "91":
                 counname = "India";
                // Each break is required: C# forbids falling from one non-empty case into the
                // next, so a case without its break will not compile.
                break;

                case "93":
                 counname = "Afghanistan";
                break;

                case "355":
                 counname = "Albania";
                break;

                case "213":
                 counname = "Algeria";
                break;

                case "376":
                 counname = "Andorra";
                break;

                case "244":
                 counname = "Angola";
                break;

                // The space is part of the key. "1 264" matches Anguilla, while "1264" or "1-264"
                // match nothing and show the error. Nothing is matched by prefix either, so "1
                // 264" never falls back to the "1" case.
                case "1 264":
                 counname = "Anguilla";
                break;

                // This key is written without a space, unlike the "1 264" style entries, so the
                // four digits must be typed together. "672 1" reaches the default.
                case "6721":
                 counname = "Antarctica";
                break;

                case "1 268":
                 counname = "Antigua and Barbuda";
                break;

                case "54":
                 counname = "Argentina";
                break;

                case "374":
                 counname = "Armenia";
                break;

                case "297":
                 counname = "Aruba";
                break;

                case "247":
                 counname = "Ascension";
                break;

                case "61":
                 counname = "Australia";
                break;

                case "43":
                 counname = "Austria";
                break;

                case "994":
                 counname = "Azerbaijan";
                break;

                case "1 242":
                 counname = "Bahamas";
                break;

                case "973":
                 counname = "Bahrain";
                break;

                case "880":
                 counname = "Bangladesh";
                break;

                case "1 246":
                 counname = "Barbados";
                break;

                case "375":
                 counname = "Belarus";
                break;

                case "32":
                 counname = "Belgium";
                break;

                case "501":
                 counname = "Belize";
                break;

                case "229":
                 counname = "Benin";
                break;

                case "1 441":
                 counname = "Bermuda";
                break;

                case "975":
                 counname = "Bhutan";
                break;

                case "591":
                 counname = "Bolivia";
                break;

                case "387":
                 counname = "Bosnia and Herzegovina";
                break;

                case "267":
                 counname = "Botswana";
                break;

                case "55":
                 counname = "Brazil";
                break;

                case "246":
                 counname = "British Indian Ocean Territory";
                break;

                case "1 284":
                 counname = "British Virgin Islands";
                break;

                case "673":
                 counname = "Brunei";
                break;

                case "359":
                 counname = "Bulgaria";
                break;

                case "226":
                 counname = "Burkina Faso";
                break;

                case "257":
                 counname = "Burundi";
                break;

                case "855":
                 counname = "Cambodia";
                break;

                case "237":
                 counname = "Cameroon";
                break;

                // The single label "1" covers two countries, so the name string joins them with
                // "and". Typing "1" prints "The country name is :Canada and United States of
                // America".
                case "1":
                 counname = "Canada and United States of America";
                break;

                case "238":
                 counname = "Cape Verde";
                break;

                case "1 345":
                 counname = "Cayman Islands";
                break;

                case "236":
                 counname = "Central African Republic";
                break;

                case "235":
                 counname = "Chad";
                break;

                case "56":
                 counname = "Chile";
                break;

                case "86":
                 counname = "China";
                break;

                case "57":
                 counname = "Colombia";
                break;

                case "269":
                 counname = "Comoros";
                break;

                case "243":
                 counname = "Democratic Republic of the Congo";
                break;

                case "242":
                 counname = "Republic of the Congo";
                break;

                case "682":
                 counname = "Cook Islands";
                break;

                case "506":
                 counname = "Costa Rica";
                break;

                case "225":
                 counname = "Cote d'Ivoire";
                break;

                case "385":
                 counname = "Croatia";
                break;

                case "53":
                 counname = "Cuba";
                break;

                case "357":
                 counname = "Cyprus";
                break;

                case "420":
                 counname = "Czech Republic";
                break;

                case "45":
                 counname = "Denmark";
                break;

                case "253":
                 counname = "Djibouti";
                break;

                case "1 767":
                 counname = "Dominica";
                break;

                // Three separate labels give the same name, so any of "1 809", "1 829" or "1 849"
                // prints Dominican Republic. Renaming the country means editing all three cases.
                case "1 809":
                 counname = "Dominican Republic";
                break;

                case "1 829":
                 counname = "Dominican Republic";
                break;

                case "1 849":
                 counname = "Dominican Republic";
                break;

                case "670":
                 counname = "East Timor";
                break;

                case "593":
                 counname = "Ecuador";
                break;

                case "20":
                 counname = "Egypt";
                break;

                case "503":
                 counname = "El Salvador";
                break;

                case "240":
                 counname = "Equatorial Guinea";
                break;

                case "291":
                 counname = "Eritrea";
                break;

                case "372":
                 counname = "Estonia";
                break;

                case "251":
                 counname = "Ethiopia";
                break;

                case "500":
                 counname = "Falkland Islands";
                break;

                case "298":
                 counname = "Faroe Islands";
                break;

                case "679":
                 counname = "Fiji";
                break;

                case "358":
                 counname = "Finland";
                break;

                case "33":
                 counname = "France";
                break;

                case "594":
                 counname = "French Guiana";
                break;

                case "689":
                 counname = "French Polynesia";
                break;

                case "241":
                 counname = "Gabon";
                break;

                case "220":
                 counname = "Gambia";
                break;

                case "970":
                 counname = "Gaza Strip and West Bank";
                break;

                case "995":
                 counname = "Georgia";
                break;

                case "49":
                 counname = "Germany";
                break;

                case "233":
                 counname = "Ghana";
                break;

                case "350":
                 counname = "Gibraltar";
                break;

                case "30":
                 counname = "Greece";
                break;

                case "299":
                 counname = "Greenland";
                break;

                case "1 473":
                 counname = "Grenada";
                break;

                // A shared code again: "590" yields one string naming all three places, in the
                // same way as the "1" and "7" cases.
                case "590":
                 counname = "Guadeloupe and Saint-Barthélemy and Saint Martin";
                break;

                case "1 671":
                 counname = "Guam";
                break;

                case "502":
                 counname = "Guatemala";
                break;

                case "224":
                 counname = "Guinea";
                break;

                case "245":
                 counname = "Guinea Bissau";
                break;

                case "592":
                 counname = "Guyana";
                break;

                case "509":
                 counname = "Haiti";
                break;

                case "504":
                 counname = "Honduras";
                break;

                case "852":
                 counname = "Hong Kong";
                break;

                case "36":
                 counname = "Hungary";
                break;

                case "354":
                 counname = "Iceland";
                break;

                case "62":
                 counname = "Indonesia";
                break;

                case "964":
                 counname = "Iraq";
                break;

                case "98":
                 counname = "Iran";
                break;

                case "353":
                 counname = "Ireland";
                break;

                case "972":
                 counname = "Israel";
                break;

                case "39":
                 counname = "Italy";
                break;

                case "1 876":
                 counname = "Jamaica";
                break;

                case "81":
                 counname = "Japan";
                break;

                case "962":
                 counname = "Jordan";
                break;

                // "7" yields both names in one string, as the "1" case does. There is no way to
                // get just one of them from this code.
                case "7":
                 counname = "Kazakhstan and Russia";
                break;

                case "254":
                 counname = "Kenya";
                break;

                case "686":
                 counname = "Kiribati";
                break;

                case "965":
                 counname = "Kuwait";
                break;

                case "996":
                 counname = "Kyrgyzstan";
                break;

                case "856":
                 counname = "Laos";
                break;

                case "371":
                 counname = "Latvia";
                break;

                case "961":
                 counname = "Lebanon";
                break;

                case "266":
                 counname = "Lesotho";
                break;

                case "231":
                 counname = "Liberia";
                break;

                case "218":
                 counname = "Libya";
                break;

                case "423":
                 counname = "Liechtenstein";
                break;

                case "370":
                 counname = "Lithuania";
                break;

                case "352":
                 counname = "Luxembourg";
                break;

                case "853":
                 counname = "Macau";
                break;

                case "389":
                 counname = "Republic of Macedonia";
                break;

                case "261":
                 counname = "Madagascar";
                break;

                case "265":
                 counname = "Malawi";
                break;

                case "60":
                 counname = "Malaysia";
                break;

                case "960":
                 counname = "Maldives";
                break;

                case "223":
                 counname = "Mali";
                break;

                case "356":
                 counname = "Malta";
                break;

                case "692":
                 counname = "Marshall Islands";
                break;

                case "596":
                 counname = "Martinique";
                break;

                case "222":
                 counname = "Mauritania";
                break;

                case "230":
                 counname = "Mauritius";
                break;

                case "262":
                 counname = "Mayotte and Reunion";
                break;

                case "52":
                 counname = "Mexico";
                break;

                case "691":
                 counname = "Federated States of Micronesia";
                break;

                case "373":
                 counname = "Moldova";
                break;

                case "377":
                 counname = "Monaco";
                break;

                case "976":
                 counname = "Mongolia";
                break;

                case "382":
                 counname = "Montenegro";
                break;

                case "1 664":
                 counname = "Montserrat";
                break;

                case "212":
                 counname = "Morocco";
                break;

                case "258":
                 counname = "Mozambique";
                break;

                case "95":
                 counname = "Myanmar";
                break;

                case "264":
                 counname = "Namibia";
                break;

                case "674":
                 counname = "Nauru";
                break;

                case "31":
                 counname = "Netherlands";
                break;

                case "599":
                 counname = "Netherlands Antilles";
                break;

                case "977":
                 counname = "Nepal";
                break;

                case "687":
                 counname = "New Caledonia";
                break;

                case "64":
                 counname = "New Zealand";
                break;

                case "505":
                 counname = "Nicaragua";
                break;

                case "227":
                 counname = "Niger";
                break;

                case "234":
                 counname = "Nigeria";
                break;

                case "683":
                 counname = "Niue";
                break;

                case "6723":
                 counname = "Norfolk Island";
                break;

                case "850":
                 counname = "North Korea";
                break;

                // This label is distinct from the "44" label further down. "44 28" gives Northern
                // Ireland and "44" gives United Kingdom. Any other text after "44 ", such as "44
                // 20", reaches the default, because only whole strings match.
                case "44 28":
                 counname = "Northern Ireland";
                break;

                case "1 670":
                 counname = "Northern Mariana Islands";
                break;

                case "47":
                 counname = "Norway";
                break;

                case "968":
                 counname = "Oman";
                break;

                case "92":
                 counname = "Pakistan";
                break;

                case "680":
                 counname = "Palau";
                break;

                case "507":
                 counname = "Panama";
                break;

                case "675":
                 counname = "Papua New Guinea";
                break;

                case "595":
                 counname = "Paraguay";
                break;

                case "51":
                 counname = "Peru";
                break;

                case "63":
                 counname = "Philippines";
                break;

                case "48":
                 counname = "Poland";
                break;

                case "351":
                 counname = "Portugal";
                break;

                case "974":
                 counname = "Qatar";
                break;

                case "40":
                 counname = "Romania";
                break;

                case "250":
                 counname = "Rwanda";
                break;

                case "290":
                 counname = "Saint Helena";
                break;

                case "1 869":
                 counname = "Saint Kitts and Nevis";
                break;

                case "1 758":
                 counname = "Saint Lucia";
                break;

                case "508":
                 counname = "Saint Pierre and Miquelon";
                break;

                case "1 784":
                 counname = "Saint Vincent and the Grenadines";
                break;

                case "685":
                 counname = "Samoa";
                break;

                case "239":
                 counname = "Sao Tome and Principe";
                break;

                case "966":
                 counname = "Saudi Arabia";
                break;

                case "221":
                 counname = "Senegal";
                break;

                case "381":
                 counname = "Serbia";
                break;

                case "248":
                 counname = "Seychelles";
                break;

                case "232":
                 counname = "Sierra Leone";
                break;

                case "65":
                 counname = "Singapore";
                break;

                case "421":
                 counname = "Slovakia";
                break;

                case "386":
                 counname = "Slovenia";
                break;

                case "677":
                 counname = "Solomon Islands";
                break;

                case "252":
                 counname = "Somalia";
                break;

                case "27":
                 counname = "South Africa";
                break;

                case "82":
                 counname = "South Korea";
                break;

                case "211":
                 counname = "South Sudan";
                break;

                case "34":
                 counname = "Spain";
                break;

                case "94":
                 counname = "Sri Lanka";
                break;

                case "249":
                 counname = "Sudan";
                break;

                case "597":
                 counname = "Suriname";
                break;

                case "268":
                 counname = "Swaziland";
                break;

                case "46":
                 counname = "Sweden";
                break;

                case "41":
                 counname = "Switzerland";
                break;

                case "963":
                 counname = "Syria";
                break;

                case "886":
                 counname = "Taiwan";
                break;

                case "992":
                 counname = "Tajikistan";
                break;

                case "255":
                 counname = "Tanzania";
                break;

                case "66":
                 counname = "Thailand";
                break;

                case "228":
                 counname = "Togo";
                break;

                case "690":
                 counname = "Tokelau";
                break;

                case "676":
                 counname = "Tonga";
                break;

                case "1 868":
                 counname = "Trinidad and Tobago";
                break;

                case "216":
                 counname = "Tunisia";
                break;

                case "90":
                 counname = "Turkey";
                break;

                case "993":
                 counname = "Turkmenistan";
                break;

                case "1 649":
                 counname = "Turks and Caicos Islands";
                break;

                case "688":
                 counname = "Tuvalu";
                break;

                case "256":
                 counname = "Uganda";
                break;

                case "380":
                 counname = "Ukraine";
                break;

                case "971":
                 counname = "United Arab Emirates";
                break;

                case "44":
                 counname = "United Kingdom";
                break;

                case "598":
                 counname = "Uruguay";
                break;

                case "998":
                 counname = "Uzbekistan";
                break;

                case "678":
                 counname = "Vanuatu";
                break;

                case "58":
                 counname = "Venezuela";
                break;

                case "84":
                 counname = "Vietnam";
                break;

                case "1 340":
                 counname = "United States Virgin Islands";
                break;

                case "681":
                 counname = "Wallis and Futuna";
                break;

                case "967":
                 counname = "Yemen";
                break;

                case "260":
                 counname = "Zambia";
                break;

                case "263":
                 counname = "Zimbabwe";
                break;

                // Reached for any text that matches no label, including the empty string. It
                // writes its own message and returns, so the success line below is skipped and
                // counname is never read while unassigned.
                default:
                    textBlock4.Text = "The entered country code is not correct. Please check for typing errors.";
                return;
            }

            // Reached only after a case has assigned counname. The label has no space after its
            // colon, so "91" shows as "The country name is :India".
            textBlock4.Text = "The country name is :"+counname;
        }

        /// <summary>
        /// Puts the cursor in the code box as soon as the page loads.
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs each time the frame shows this page, also after a back navigation. Showing a
            // page clears the focused box before Loaded is raised, so this call is what sends
            // typing to textBox1 again. Without it, typed text has no box to go to until the user
            // taps one. The returned value is ignored.
            textBox1.Focus();
        }

        /// <summary>
        /// Clears both the typed code and the last result when the finger lands on the text box.
        /// </summary>
        private void textBox1_MouseEnter(object sender, MouseEventArgs e)
        {
            // A tap raises MouseEnter before the box takes the focus, so the box is already empty
            // when typing starts. Typed text is appended to what the box holds. Without this
            // clear, a second code would be added to the first: "91" and then "44" would look up
            // "9144" and get the error message. Setting the same empty text again raises no
            // TextChanged.
            textBox1.Text = "";
            // The previous answer is cleared as well, so an old country name never stays beside a
            // new code that has not been looked up yet.
            textBlock4.Text = "";
        }
    }
}
