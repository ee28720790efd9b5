/*
 * Turns a typed country name into dialling-code text shown on the same page. button1_Click reads
 * textBox1, lowers it with the invariant culture and looks it up in one switch of exact lower-case
 * names. Each matched name writes a code string, and any other text yields a spelling hint
 * instead; either outcome goes to textBlock4. PhoneApplicationPage_Loaded puts focus in textBox1,
 * and textBox1_MouseEnter blanks both the box and the result, so a new entry does not sit beside
 * an old answer. Nothing is kept between presses: each click works only from the box's current
 * text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace CountryCode
{
    public partial class Name : PhoneApplicationPage
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page markup and sets the fields
        /// textBox1 and textBlock4. Every handler below reads or writes those fields, so the
        /// constructor must finish before any of them runs.
        /// </summary>
        public Name()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole lookup on each press. It reads textBox1 once and writes textBlock4 once,
        /// whichever way the lookup ends, and returns nothing. The answer exists only as label
        /// text, so no other code in the page can read the found code back as a value.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Every switch branch but default, which shows its hint and returns, assigns this
            // variable. That lets the compiler accept its use after the switch without an initial
            // value. A new case must also assign it before its break, or the build fails.
            String code;
            // The text is taken as it stands at the moment of the press. Later edits have no
            // effect until the button is pressed again.
            String counname = textBox1.Text;
            // Lowering makes the match ignore case, so "India", "INDIA" and "india" all reach the
            // same branch. Surrounding spaces are not trimmed, so " india" or "india " falls to
            // default. Every case label must be written in lower case, or it can never match.
            // The invariant culture lowers the same on every phone, so a Turkish "I" still matches.
            switch (counname.ToLowerInvariant())
            {
            
            
                // Each case stores its code as a string, not a number. Values holding spaces or
                // words, such as "1 264" or the Dominican Republic entry, are therefore shown
                // exactly as written. C# rejects two identical case labels at build time, so each
                // name can appear only once, but several names may share one code value.
                case "india":
                 code = "91";
                break;
                
                // The labels run roughly alphabetically, which only helps a reader find a name.
                // The switch matches on the exact label alone, so "iraq" before "iran" or "nepal"
                // after "netherlands antilles" changes nothing.
                case "afghanistan":
                 code = "93";
                break;
                
                    
                    
                    case "albania":
                     code = "355";
                    break;
                    
                case "algeria":
                 code = "213";
                break;
                

                    case "andorra":
                     code = "376";
                    break;
                    
                case "angola":
                 code = "244";
                break;
                

                    // The space separates the shared prefix 1 from the further digits. The string
                    // is printed unchanged, giving "The country code is :1 264". Many other
                    // entries below, such as bahamas, barbados and jamaica, store the same "1 nnn"
                    // form.
                    case "anguilla":
                     code = "1 264";
                    break;
                    
                // Stored as one run of digits with no separator, unlike the "1 264" form, so it
                // prints as "6721". "norfolk island" further down is stored the same way.
                case "antarctica":
                 code = "6721";
                break;
                
                    
                    // A multi-word name must be typed with single spaces and the word "and",
                    // exactly as in the label. "antigua & barbuda" or a double space between words
                    // reaches default.
                    case "antigua and barbuda":
                     code = "1 268";
                    break;
                    
                case "argentina":
                 code = "54";
                break;
                

                    case "armenia":
                     code = "374";
                    break;
                    
                case "aruba":
                 code = "297";
                break;
                
                
                    case "ascension":
                     code = "247";
                    break;
                    
                case "australia":
                 code = "61";
                break;
                
                    
                    
                    case "austria":
                     code = "43";
                    break;
                    
                case "azerbaijan":
                 code = "994";
                break;
                

                    // The label has no leading "the", so "The Bahamas" lowers to "the bahamas" and
                    // falls to default. The same holds for "gambia", "netherlands" and
                    // "philippines" below.
                    case "bahamas":
                     code = "1 242";
                    break;
                    
                case "bahrain":
                 code = "973";
                break;
                
                    
                    
                    case "bangladesh":
                     code = "880";
                    break;
                    
                case "barbados":
                 code = "1 246";
                break;
                
                    
                    
                    case "belarus":
                     code = "375";
                    break;
                    
                case "belgium":
                 code = "32";
                break;
                
                    
                    
                    case "belize":
                     code = "501";
                    break;
                    
                case "benin":
                 code = "229";
                break;
                
                    
                    
                    case "bermuda":
                     code = "1 441";
                    break;
                    
                case "bhutan":
                 code = "975";
                break;
                
                    
                    
                    case "bolivia":
                     code = "591";
                    break;
                    
                // Only this full form matches. "bosnia" alone reaches default, because the switch
                // never matches part of a name.
                case "bosnia and herzegovina":
                 code = "387";
                break;
                
                    
                    
                    case "botswana":
                     code = "267";
                    break;
                    
                case "brazil":
                 code = "55";
                break;
                
                    
                    
                    case "british indian ocean territory":
                     code = "246";
                    break;
                    
                // Kept apart from "united states virgin islands" further down. A bare "virgin
                // islands" equals neither label and shows the hint.
                case "british virgin islands":
                 code = "1 284";
                break;
                
                   
                    
                    case "brunei":
                     code = "673";
                    break;
                    
                case "bulgaria":
                 code = "359";
                break;
                
                    
                    
                    case "burkina faso":
                     code = "226";
                    break;
                    
                case "burundi":
                 code = "257";
                break;
                
                    
                    
                    case "cambodia":
                     code = "855";
                    break;
                    
                case "cameroon":
                 code = "237";
                break;
                
                    
                    
                    // Canada and "united states of america" both store "1". This is allowed
                    // because only labels, not values, must be unique, but the printed answer
                    // alone does not tell the user which of the two names was matched.
                    case "canada":
                     code = "1";
                    break;
                    
                case "cape verde":
                 code = "238";
                break;
                
                   
                    
                    case "cayman islands":
                     code = "1 345";
                    break;
                    
                case "central african republic":
                 code = "236";
                break;
                
                    
                    
                    case "chad":
                     code = "235";
                    break;
                    
                case "chile":
                 code = "56";
                break;
                
                    
                    
                    case "china":
                     code = "86";
                    break;
                    
                case "colombia":
                 code = "57";
                break;
                
                    
                    
                    case "comoros":
                     code = "269";
                    break;
                    
                // The two congo labels differ only by their leading words, and a bare "congo"
                // matches neither. Each full form returns its own code: 243 for this one and 242
                // for "republic of the congo".
                case "democratic republic of the congo":
                 code = "243";
                break;
                
                   
                    
                    case "republic of the congo":
                     code = "242";
                    break;
                    
                case "cook islands":
                 code = "682";
                break;
                
                    
                    
                    case "costa rica":
                     code = "506";
                    break;
                    
                // The label uses a plain ASCII apostrophe and no accent on the o. Input with a
                // different apostrophe character, or spelled "côte", still differs after lowering
                // and falls to default.
                case "cote d'ivoire":
                 code = "225";
                break;
                
                    
                    
                    case "croatia":
                     code = "385";
                    break;
                    
                case "cuba":
                 code = "53";
                break;
                
                    
                    
                    case "cyprus":
                     code = "357";
                    break;
                    
                case "czech republic":
                 code = "420";
                break;
                
                    
                   
                    case "denmark":
                     code = "45";
                    break;
                    
                case "djibouti":
                 code = "253";
                break;
                
                    
                    
                    case "dominica":
                     code = "1 767";
                    break;
                    
                // The value holds three prefixes joined by the word "and", so the page shows "The
                // country code is :1 809 and 1 829 and 1 849". It is display text, not a single
                // number to dial.
                case "dominican republic":
                 code = "1 809 and 1 829 and 1 849";
                break;
                
                    
                    
                    // Only this English form of the name has a label. Any other name for the same
                    // place reaches default.
                    case "east timor":
                     code = "670";
                    break;
                    
                case "ecuador":
                 code = "593";
                break;
                
                    
                    
                    case "egypt":
                     code = "20";
                    break;
                    
                case "el salvador":
                 code = "503";
                break;
                
                    
                    
                    case "equatorial guinea":
                     code = "240";
                    break;
                    
                case "eritrea":
                 code = "291";
                break;
                
                    
                    
                    case "estonia":
                     code = "372";
                    break;
                    
                case "ethiopia":
                 code = "251";
                break;
                
                    
                    
                    case "falkland islands":
                     code = "500";
                    break;
                    
                case "faroe islands":
                 code = "298";
                break;
                
                    
                   
                    case "fiji":
                     code = "679";
                    break;
                    
                case "finland":
                 code = "358";
                break;
                
                    
                   
                    case "france":
                     code = "33";
                    break;
                    
                case "french guiana":
                 code = "594";
                break;
                
                    
                    
                    case "french polynesia":
                     code = "689";
                    break;
                    
                case "gabon":
                 code = "241";
                break;
                
                    
                    
                    case "gambia":
                     code = "220";
                    break;
                    
                // Shares "970" with "west bank" further down. A duplicated value is harmless here
                // because each branch only sets the text to be shown.
                case "gaza strip":
                 code = "970";
                break;
                
                   
                    
                    case "georgia":
                     code = "995";
                    break;
                    
                case "germany":
                 code = "49";
                break;
                
                    
                    
                    case "ghana":
                     code = "233";
                    break;
                    
                case "gibraltar":
                 code = "350";
                break;
                
                    
                    
                    case "greece":
                     code = "30";
                    break;
                    
                case "greenland":
                 code = "299";
                break;
                
                    
                    
                    case "grenada":
                     code = "1 473";
                    break;
                    
                // Guadeloupe, "saint-barthélemy" and "saint martin" all store "590". Each still
                // needs its own label, because one case label matches one name.
                case "guadeloupe":
                 code = "590";
                break;
                
                    
                    
                    // The "1 nnn" form is not limited to the Caribbean entries; guam and "northern
                    // mariana islands" store it too.
                    case "guam":
                     code = "1 671";
                    break;
                    
                case "guatemala":
                 code = "502";
                break;
                
                    
                    
                    case "guinea":
                     code = "224";
                    break;
                    
                // The label has a space, not a hyphen, so "guinea-bissau" misses. Plain "guinea"
                // is its own label and never captures this longer name, because matching is exact.
                case "guinea bissau":
                 code = "245";
                break;
                
                    
                    
                    case "guyana":
                     code = "592";
                    break;
                    
                case "haiti":
                 code = "509";
                break;
                
                    
                    
                    case "honduras":
                     code = "504";
                    break;
                    
                case "hong kong":
                 code = "852";
                break;
                
                    
                   
                    case "hungary":
                     code = "36";
                    break;
                    
                case "iceland":
                 code = "354";
                break;
                
                    
                    
                    case "indonesia":
                     code = "62";
                    break;
                    
                case "iraq":
                 code = "964";
                break;
                
                    
                    
                    case "iran":
                     code = "98";
                    break;
                    
                case "ireland":
                 code = "353";
                break;
                
                    
                    
                    case "israel":
                     code = "972";
                    break;
                    
                case "italy":
                 code = "39";
                break;
                
                    
                    
                    case "jamaica":
                     code = "1 876";
                    break;
                    
                case "japan":
                 code = "81";
                break;
                
                    
                    
                    case "jordan":
                     code = "962";
                    break;
                    
                // Shares "7" with "russia". Typing either name prints the same line, "The country
                // code is :7".
                case "kazakhstan":
                 code = "7";
                break;
                
                    
                    
                    case "kenya":
                     code = "254";
                    break;
                    
                case "kiribati":
                 code = "686";
                break;
                
                    
                    
                    case "kuwait":
                     code = "965";
                    break;
                    
                case "kyrgyzstan":
                 code = "996";
                break;
                
                    
                    
                    case "laos":
                     code = "856";
                    break;
                    
                case "latvia":
                 code = "371";
                break;
                
                    
                    
                    case "lebanon":
                     code = "961";
                    break;
                    
                case "lesotho":
                 code = "266";
                break;
                
                    
                    
                    case "liberia":
                     code = "231";
                    break;
                    
                case "libya":
                 code = "218";
                break;
                
                    
                    
                    case "liechtenstein":
                     code = "423";
                    break;
                    
                case "lithuania":
                 code = "370";
                break;
                
                    
                    
                    case "luxembourg":
                     code = "352";
                    break;
                    
                case "macau":
                 code = "853";
                break;
                
                    
                    
                    // Only the form starting with "republic of" is labelled. "macedonia" alone
                    // reaches default.
                    case "republic of macedonia":
                     code = "389";
                    break;
                    
                case "madagascar":
                 code = "261";
                break;
                
                    
                    
                    case "malawi":
                     code = "265";
                    break;
                    
                case "malaysia":
                 code = "60";
                break;
                
                    
                    
                    case "maldives":
                     code = "960";
                    break;
                    
                case "mali":
                 code = "223";
                break;
                
                    
                    
                    case "malta":
                     code = "356";
                    break;
                    
                case "marshall islands":
                 code = "692";
                break;
                
                    
                    
                    case "martinique":
                     code = "596";
                    break;
                    
                case "mauritania":
                 code = "222";
                break;
                
                    
                    
                    case "mauritius":
                     code = "230";
                    break;
                    
                // Shares "262" with "reunion" further down.
                case "mayotte":
                 code = "262";
                break;
                
                    
                    
                    case "mexico":
                     code = "52";
                    break;
                    
                // As with macedonia, only the full form matches, and "micronesia" alone shows the
                // hint.
                case "federated states of micronesia":
                 code = "691";
                break;
                
                    
                    
                    case "moldova":
                     code = "373";
                    break;
                    
                case "monaco":
                 code = "377";
                break;
                
                    
                    
                    case "mongolia":
                     code = "976";
                    break;
                    
                case "montenegro":
                 code = "382";
                break;
                
                    
                    
                    case "montserrat":
                     code = "1 664";
                    break;
                    
                case "morocco":
                 code = "212";
                break;
                
                   
                    
                    case "mozambique":
                     code = "258";
                    break;
                    
                case "myanmar":
                 code = "95";
                break;
                
                    
                    
                    case "namibia":
                     code = "264";
                    break;
                    
                case "nauru":
                 code = "674";
                break;
                
                    
                    
                    // Exact matching keeps these two apart. "netherlands" selects 31, and only the
                    // full "netherlands antilles" selects 599, so the shorter label never takes
                    // the longer name.
                    case "netherlands":
                     code = "31";
                    break;
                    
                case "netherlands antilles":
                 code = "599";
                break;
                
                   
                    
                    case "nepal":
                     code = "977";
                    break;
                    
                case "new caledonia":
                 code = "687";
                break;
                
                    
                   
                    case "new zealand":
                     code = "64";
                    break;
                    
                case "nicaragua":
                 code = "505";
                break;
                
                    
                    
                    case "niger":
                     code = "227";
                    break;
                    
                case "nigeria":
                 code = "234";
                break;
                
                    
                    
                    case "niue":
                     code = "683";
                    break;
                    
                case "norfolk island":
                 code = "6723";
                break;
                
                    
                    
                    case "north korea":
                     code = "850";
                    break;
                    
                // A region inside the "united kingdom" entry gets its own label. Its value holds
                // the country code 44 and a further part after a space, shown as "44 28".
                case "northern ireland":
                 code = "44 28";
                break;
                
                    
                    
                    case "northern mariana islands":
                     code = "1 670";
                    break;
                    
                case "norway":
                 code = "47";
                break;
                
                    
                   
                    case "oman":
                     code = "968";
                    break;
                    
                case "pakistan":
                 code = "92";
                break;
                
                    
                    
                    case "palau":
                     code = "680";
                    break;
                    
                case "panama":
                 code = "507";
                break;
                
                    
                    
                    case "papua new guinea":
                     code = "675";
                    break;
                    
                case "paraguay":
                 code = "595";
                break;
                
                    
                    
                    case "peru":
                     code = "51";
                    break;
                    
                case "philippines":
                 code = "63";
                break;
                
                    
                    
                    case "poland":
                     code = "48";
                    break;
                    
                case "portugal":
                 code = "351";
                break;
                
                    
                    
                    case "qatar":
                     code = "974";
                    break;
                    
                // Typed without an accent. "Réunion" lowers to "réunion", which still differs from
                // this label, so it reaches default.
                case "reunion":
                 code = "262";
                break;
                
                    
                    
                    case "romania":
                     code = "40";
                    break;
                    
                case "russia":
                 code = "7";
                break;
                
                    
                    
                    case "rwanda":
                     code = "250";
                    break;
                    
                // Unlike "reunion", this label holds an accented é and a hyphen, so the user must
                // type both. "Saint-Barthélemy" lowers to it and matches, but "saint barthelemy"
                // does not.
                case "saint-barthélemy":
                 code = "590";
                break;
                
                    
                    
                    // Every "saint" entry spells the word out in full. Abbreviations such as "st
                    // lucia" or "st. kitts and nevis" reach default.
                    case "saint helena":
                     code = "290";
                    break;
                    
                case "saint kitts and nevis":
                 code = "1 869";
                break;
                
                    
                    
                    case "saint lucia":
                     code = "1 758";
                    break;
                    
                case "saint martin":
                 code = "590";
                break;
                
                    
                    
                    case "saint pierre and miquelon":
                     code = "508";
                    break;
                    
                case "saint vincent and the grenadines":
                 code = "1 784";
                break;
                
                    
                    
                    case "samoa":
                     code = "685";
                    break;
                    
                // Accents are left out of this label. An accented spelling keeps its accents after
                // ToLowerInvariant, so it does not match.
                case "sao tome and principe":
                 code = "239";
                break;
                
                    
                    
                    case "saudi arabia":
                     code = "966";
                    break;
                    
                case "senegal":
                 code = "221";
                break;
                
                    
                    
                    case "serbia":
                     code = "381";
                    break;
                    
                case "seychelles":
                 code = "248";
                break;
                
                    
                    
                    case "sierra leone":
                     code = "232";
                    break;
                    
                case "singapore":
                 code = "65";
                break;
                
                    
                    
                    case "slovakia":
                     code = "421";
                    break;
                    
                case "slovenia":
                 code = "386";
                break;
                
                    
                    
                    case "solomon islands":
                     code = "677";
                    break;
                    
                case "somalia":
                 code = "252";
                break;
                
                    
                    
                    case "south africa":
                     code = "27";
                    break;
                    
                case "south korea":
                 code = "82";
                break;
                
                    
                    
                    case "south sudan":
                     code = "211";
                    break;
                    
                case "spain":
                 code = "34";
                break;
                
                    
                    
                    case "sri lanka":
                     code = "94";
                    break;
                    
                // "sudan" and "south sudan" are separate exact labels, so neither captures the
                // other. 249 and 211 are returned only for their own full names.
                case "sudan":
                 code = "249";
                break;
                
                    
                    
                    case "suriname":
                     code = "597";
                    break;
                    
                case "swaziland":
                 code = "268";
                break;
                
                    
                    
                    case "sweden":
                     code = "46";
                    break;
                    
                case "switzerland":
                 code = "41";
                break;
                
                    
                    
                    case "syria":
                     code = "963";
                    break;
                    
                case "taiwan":
                 code = "886";
                break;
                
                    
                    
                    case "tajikistan":
                     code = "992";
                    break;
                    
                case "tanzania":
                 code = "255";
                break;
                
                    
                    
                    case "thailand":
                     code = "66";
                    break;
                    
                case "togo":
                 code = "228";
                break;
                
                    
                    
                    case "tokelau":
                     code = "690";
                    break;
                    
                case "tonga":
                 code = "676";
                break;
                
                    
                    
                    case "trinidad and tobago":
                     code = "1 868";
                    break;
                    
                case "tunisia":
                 code = "216";
                break;
                
                    
                    
                    case "turkey":
                     code = "90";
                    break;
                    
                case "turkmenistan":
                 code = "993";
                break;
                
                    
                    
                    case "turks and caicos islands":
                     code = "1 649";
                    break;
                    
                case "tuvalu":
                 code = "688";
                break;
                
                    
                    
                    case "uganda":
                     code = "256";
                    break;
                    
                case "ukraine":
                 code = "380";
                break;
                
                    
                    
                    case "united arab emirates":
                     code = "971";
                    break;
                    
                // Only this exact name matches. A short form such as "uk" has no label and shows
                // the hint.
                case "united kingdom":
                 code = "44";
                break;
                
                    
                    
                    // Likewise only the full name matches; "usa" or "united states" reaches
                    // default. This entry shares "1" with canada.
                    case "united states of america":
                     code = "1";
                    break;
                    
                case "uruguay":
                 code = "598";
                break;
                
                   
                    
                    case "uzbekistan":
                     code = "998";
                    break;
                    
                case "vanuatu":
                 code = "678";
                break;
                
                    
                    
                    case "venezuela":
                     code = "58";
                    break;
                    
                // Written as one word, so "viet nam" with a space reaches default.
                case "vietnam":
                 code = "84";
                break;
                
                    
                    
                    case "united states virgin islands":
                     code = "1 340";
                    break;
                    
                case "wallis and futuna":
                 code = "681";
                break;
                
                    
                    
                    case "west bank":
                     code = "970";
                    break;
                    
                case "yemen":
                 code = "967";
                break;
                
                    
                   
                    case "zambia":
                     code = "260";
                    break;
                    
                // To add a name, write a new case with a lower-case label, an assignment to code
                // and a break. C# forbids falling from one non-empty case into the next, so a
                // missing break fails the build instead of running two branches.
                case "zimbabwe":
                 code = "263";
                break;

                // Reached for any text without an exact label, including an empty box. The hint is
                // shown alone, without the code prefix below.
                default:
                    textBlock4.Text = "The entered country name is not correct. Please check for spelling errors.";
                // Returning here leaves the hint as the final text of textBlock4. The line below,
                // which writes the prefix and code, runs only for a matched name.
                return;
         }

            // The prefix is prepended to a found code. No space is added after the colon, so a code
            // appears directly after it, for example "The country code is :91".
            textBlock4.Text = "The country code is :"+code;            
        }

        /// <summary>
        /// The handler body is empty, so editing the box neither updates nor clears textBlock4. The
        /// shown result changes only on a button press or in textBox1_MouseEnter.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// Gives textBox1 focus once the page has loaded, so the user can start typing a name
        /// without first tapping the box.
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            textBox1.Focus();
        }

        /// <summary>
        /// Blanks both the typed name and the last result each time this event fires. A new name
        /// then starts in an empty box and the old answer does not stay beside it. Any text typed
        /// but not yet looked up is lost too.
        /// </summary>
        private void textBox1_MouseEnter(object sender, MouseEventArgs e)
        {
            textBox1.Text = "";
            textBlock4.Text = "";
        }
    }
}
