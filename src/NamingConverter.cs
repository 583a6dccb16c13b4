/*
 * Translates between three ways of naming a text: file codes such as "abh03m5.mul", Pāli book
 * titles such as "Yamakapāḷi II", and the code of the commentary file that goes with a root-text
 * file. Each translation is one long if/else-if chain. It normalises the case of its argument and
 * then tests it for substrings, so the first key found anywhere in the argument decides the
 * result, and the order of tests matters wherever one key lies inside another. The methods share
 * no state and none calls another. GetBookNameFromFile and GetFileNameFromBook are near inverses,
 * e.g. "abh03m5.mul" becomes "Yamakapāḷi II" and back again. Four further methods return the empty
 * string for any argument.
 */
using System;

namespace TipitakaRelationAnalysis
{
    /// <summary>
    /// Has no fields, so nothing is carried from one call to the next. GetFileNameFromBook and
    /// GetMatchingCommentary are static and can be called on the type itself. The instance methods
    /// read no instance data either, so every instance gives the same answers as any other.
    /// </summary>
    public class NamingConverter
    {
        
        /// <summary>
        /// Takes no arguments and sets nothing, since the class holds no state to set up; an
        /// instance is needed only to reach the non-static members.
        /// </summary>
        public NamingConverter()
        {
        }

        /// <summary>
        /// Yields the empty string for every argument. The parameter is never read, so even a null
        /// argument returns "" instead of throwing, unlike GetBookNameFromFile, which calls ToLower
        /// on its argument first.
        /// </summary>
        public string GetAbbriviationFromFile(string a)
        {
            // This empty string is the same value GetMatchingCommentary uses for "no match", so a
            // caller cannot tell this result from a failed lookup by its value.
            return "";
        }

        /// <summary>
        /// Same shape as GetAbbriviationFromFile: the argument is ignored and the result is always
        /// "", so a known book and an unknown one give identical results.
        /// </summary>
        public string GetAbbriviationFromBook(string a)
        {
            return "";
        }

        /// <summary>
        /// Turns a file name or path into the Pāli title of the book it holds. After lowercasing,
        /// the argument is searched for each file code in turn, extension included, and the title
        /// of the first code found is returned. The code may sit anywhere, so
        /// "C:\Texts\ABH03M10.MUL.xml" gives "Paṭṭhānapāḷi IV". No key lies inside another because
        /// each ends with its extension: "abh03m1.mul" is not inside "abh03m10.mul", since the "1"
        /// there is followed by "0", not ".". A name without a code does not match; "abh01m"
        /// lacking ".mul" is one such case.
        /// </summary>
        public string GetBookNameFromFile(string a)
        {
            // Lowercasing lets upper- or mixed-case names such as "S0101M.MUL" hit the
            // all-lowercase keys below. It also means a null argument throws
            // NullReferenceException here, and the fallback at the end returns this lowercased
            // copy, so "Foo.TXT" comes back as "foo.txt", not as given. Several titles, such as
            // "Mahāvaṃsapāḷi " and "Suttantanīti ", are returned with a trailing space;
            // GetFileNameFromBook still finds them because it searches for the title without that
            // space as a substring. The first test, for "s0101.mul", gives the same title as the
            // later "s0101m.mul" key.
            a = a.ToLower();

            //suttapitaka - digha
            if (a.IndexOf("s0101.mul") > -1) return "Sīlakkhandhavaggapāḷi";
            
            //abhiDhammapitaka
            else if (a.IndexOf("abh01a.att") > -1) return "Aṭṭhasālinī (Dhammasaṅgaṇī-aṭṭhakathā)";
            else if (a.IndexOf("abh01m.mul") > -1) return "Dhammasaṅgaṇīpāḷi";
            else if (a.IndexOf("abh01t.tik") > -1) return "Dhammasaṅgaṇī-mūlaṭīkā";
            else if (a.IndexOf("abh02a.att") > -1) return "Sammohavinodanī (Vibhaṅga-aṭṭhakathā)";
            else if (a.IndexOf("abh02m.mul") > -1) return "Vibhaṅgapāḷi";
            else if (a.IndexOf("abh02t.tik") > -1) return "Vibhaṅga-mūlaṭīkā";
            else if (a.IndexOf("abh03a.att") > -1) return "Pañcapakaraṇa-aṭṭhakathā (Dhātukathā-aṭṭhakathā)";
            else if (a.IndexOf("abh03m1.mul") > -1) return "Dhātukathāpāḷi";
            else if (a.IndexOf("abh03m10.mul") > -1) return "Paṭṭhānapāḷi IV";
            else if (a.IndexOf("abh03m11.mul") > -1) return "Paṭṭhānapāḷi V";
            else if (a.IndexOf("abh03m2.mul") > -1) return "Puggalapaññattipāḷi";
            else if (a.IndexOf("abh03m3.mul") > -1) return "Kathāvatthupāḷi";
            else if (a.IndexOf("abh03m4.mul") > -1) return "Yamakapāḷi I";
            else if (a.IndexOf("abh03m5.mul") > -1) return "Yamakapāḷi II";
            else if (a.IndexOf("abh03m6.mul") > -1) return "Yamakapāḷi III";
            else if (a.IndexOf("abh03m7.mul") > -1) return "Paṭṭhānapāḷi I";
            else if (a.IndexOf("abh03m8.mul") > -1) return "Paṭṭhānapāḷi II";
            else if (a.IndexOf("abh03m9.mul") > -1) return "Paṭṭhānapāḷi III";
            else if (a.IndexOf("abh03t.tik") > -1) return "Pañcapakaraṇa-mūlaṭīkā (Dhātukathāpakaraṇa-mūlaṭīkā)";
            else if (a.IndexOf("abh04t.nrf") > -1) return "Dhammasaṅgaṇī-anuṭīkā";
            else if (a.IndexOf("abh05t.nrf") > -1) return "Pañcapakaraṇa-anuṭīkā (Dhātukathāpakaraṇa-anuṭīkā)";
            else if (a.IndexOf("abh06t.nrf") > -1) return "Abhidhammāvatāro";
            else if (a.IndexOf("abh07t.nrf") > -1) return "Abhidhammatthasaṅgaho ";
            else if (a.IndexOf("abh08t.nrf") > -1) return "Abhidhammāvatāra-purāṇaṭīkā";
            else if (a.IndexOf("abh09t.nrf") > -1) return "Abhidhammamātikāpāḷi";

            else if (a.IndexOf("e0101n.mul") > -1) return "Visuddhimaggo I";
            else if (a.IndexOf("e0102n.mul") > -1) return "Visuddhimaggo II";
            else if (a.IndexOf("e0103n.att") > -1) return "Visuddhimagga-mahāṭīkā I";
            else if (a.IndexOf("e0104n.att") > -1) return "Visuddhimagga-mahāṭīkā II";
            else if (a.IndexOf("e0105n.nrf") > -1) return "Visuddhimagganidānakathā";
            else if (a.IndexOf("e0201n.nrf") > -1) return "Niruttidīpanīpāṭha";
            else if (a.IndexOf("e0301n.nrf") > -1) return "Paramatthadīpanī";
            else if (a.IndexOf("e0401n.nrf") > -1) return "Anudīpanīpāṭha";
            else if (a.IndexOf("e0501n.nrf") > -1) return "Paṭṭhānuddesa dīpanīpāṭha";
            else if (a.IndexOf("e0601n.nrf") > -1) return "Namakkārapāḷi";
            else if (a.IndexOf("e0602n.nrf") > -1) return "Mahāpaṇāmapāṭha";
            else if (a.IndexOf("e0603n.nrf") > -1) return "Lakkhaṇāto";
            else if (a.IndexOf("e0604n.nrf") > -1) return "Suttavandanā";
            else if (a.IndexOf("e0605n.nrf") > -1) return "Jinālaṅkāra";
            else if (a.IndexOf("e0606n.nrf") > -1) return "Kamalāñjali";
            else if (a.IndexOf("e0607n.nrf") > -1) return "Pajjamadhu";
            else if (a.IndexOf("e0608n.nrf") > -1) return "Buddhaguṇagāthāvalī";
            else if (a.IndexOf("e0701n.nrf") > -1) return "Cūḷaganthavaṃsapāḷi";
            else if (a.IndexOf("e0702n.nrf") > -1) return "Sāsanavaṃsappadīpikā";
            else if (a.IndexOf("e0703n.nrf") > -1) return "Mahāvaṃsapāḷi ";
            else if (a.IndexOf("e0801n.nrf") > -1) return "Moggallānasuttapāṭho";
            else if (a.IndexOf("e0802n.nrf") > -1) return "Kaccāyanabyākaraṇaṃ";
            else if (a.IndexOf("e0803n.nrf") > -1) return "Saddanītippakaraṇaṃ I";
            else if (a.IndexOf("e0804n.nrf") > -1) return "Saddanītippakaraṇaṃ II";
            else if (a.IndexOf("e0805n.nrf") > -1) return "Padarūpasiddhi";
            else if (a.IndexOf("e0806n.nrf") > -1) return "Moggallānapañcikāṭīkā";
            else if (a.IndexOf("e0807n.nrf") > -1) return "Payogasiddhipāḷi";
            else if (a.IndexOf("e0808n.nrf") > -1) return "Vuttodayaṃ";
            else if (a.IndexOf("e0809n.nrf") > -1) return "Abhidhānappadīpikā";
            else if (a.IndexOf("e0810n.nrf") > -1) return "Abhidhānappadīpikāṭīkā";
            else if (a.IndexOf("e0811n.nrf") > -1) return "Subodhālaṅkāro";
            else if (a.IndexOf("e0812n.nrf") > -1) return "Subodhālaṅkāraṭīkā";
            else if (a.IndexOf("e0813n.nrf") > -1) return "Bālāvatāra";
            else if (a.IndexOf("e0901n.nrf") > -1) return "Saṃgāyanassa pucchā (D.N.)";
            else if (a.IndexOf("e0902n.nrf") > -1) return "Saṃgāyanassa pucchā (M.N.)";
            else if (a.IndexOf("e0903n.nrf") > -1) return "Saṃgāyanassa pucchā (S.N.)";
            else if (a.IndexOf("e0904n.nrf") > -1) return "Saṃgāyanassa pucchā (A.N.)";
            else if (a.IndexOf("e0905n.nrf") > -1) return "Saṃgāyanassa pucchā (Vinaya)";
            else if (a.IndexOf("e0906n.nrf") > -1) return "Saṃgāyanassa pucchā (Abhidhamma)";
            else if (a.IndexOf("e0907n.nrf") > -1) return "Saṃgāyanassa pucchā (Aṭṭhakathā)";
            else if (a.IndexOf("e1001n.nrf") > -1) return "Kavidappaṇanīti";
            else if (a.IndexOf("e1002n.nrf") > -1) return "Nītimañjarī";
            else if (a.IndexOf("e1003n.nrf") > -1) return "Dhammanīti";
            else if (a.IndexOf("e1004n.nrf") > -1) return "Mahārahanīti";
            else if (a.IndexOf("e1005n.nrf") > -1) return "Lokanīti";
            else if (a.IndexOf("e1006n.nrf") > -1) return "Suttantanīti ";
            else if (a.IndexOf("e1007n.nrf") > -1) return "Sūrassatīnīti ";
            else if (a.IndexOf("e1008n.nrf") > -1) return "Cāṇakyanītipāḷi";
            else if (a.IndexOf("e1009n.nrf") > -1) return "Naradakkhadīpanī";
            else if (a.IndexOf("e1010n.nrf") > -1) return "Caturārakkhadīpanī";
            else if (a.IndexOf("e1101n.nrf") > -1) return "Rasavāhinī";
            else if (a.IndexOf("e1102n.nrf") > -1) return "Sīmavisodhanī";
            else if (a.IndexOf("e1103n.nrf") > -1) return "Vessantarāgīti";
            else if (a.IndexOf("e1201n.nrf") > -1) return "Moggallānavuttivivaraṇapañcikā";
            else if (a.IndexOf("e1202n.nrf") > -1) return "Thupavaṃso";
            else if (a.IndexOf("e1203n.nrf") > -1) return "Dāṭhāvaṃso";
            else if (a.IndexOf("e1204n.nrf") > -1) return "Dhātupāṭhavilāsiniyā";
            else if (a.IndexOf("e1205n.nrf") > -1) return "Dhātuvaṃso";
            else if (a.IndexOf("e1206n.nrf") > -1) return "Hatthavanagallavihāravaṃso";
            else if (a.IndexOf("e1207n.nrf") > -1) return "Jinacaritaya";
            else if (a.IndexOf("e1208n.nrf") > -1) return "Jinavaṃsadīpaṃ";
            else if (a.IndexOf("e1209n.nrf") > -1) return "Telakaṭāhagāthā";
            else if (a.IndexOf("e1210n.nrf") > -1) return "Milidaṭīkā";
            else if (a.IndexOf("e1211n.nrf") > -1) return "Padamañjarī";
            else if (a.IndexOf("e1212n.nrf") > -1) return "Padasādhanaṃ";
            else if (a.IndexOf("e1213n.nrf") > -1) return "Saddabindupakaraṇaṃ";
            else if (a.IndexOf("e1214n.nrf") > -1) return "Kaccāyanadhātumañjūsā";
            else if (a.IndexOf("e1215n.nrf") > -1) return "Samantakūṭavaṇṇanā";
            else if (a.IndexOf("e1216n.nrf") > -1) return "Upasakajanalankara";
            else if (a.IndexOf("e1217n.nrf") > -1) return "Lokappadipakasara";
            else if (a.IndexOf("s0101a.att") > -1) return "Sīlakkhandhavaggaṭṭhakathā";
            else if (a.IndexOf("s0101m.mul") > -1) return "Sīlakkhandhavaggapāḷi";
            else if (a.IndexOf("s0101t.tik") > -1) return "Sīlakkhandhavaggaṭīkā";
            else if (a.IndexOf("s0102a.att") > -1) return "Mahāvaggaṭṭhakathā";
            else if (a.IndexOf("s0102m.mul") > -1) return "Mahāvaggapāḷi";
            else if (a.IndexOf("s0102t.tik") > -1) return "Mahāvaggaṭīkā";
            else if (a.IndexOf("s0103a.att") > -1) return "Pāthikavaggaṭṭhakathā";
            else if (a.IndexOf("s0103m.mul") > -1) return "Pāthikavaggapāḷi";
            else if (a.IndexOf("s0103t.tik") > -1) return "Pāthikavaggaṭīkā";
            else if (a.IndexOf("s0104t.nrf") > -1) return "Sīlakkhandhavaggaabhinavaṭīkā I";
            else if (a.IndexOf("s0105t.nrf") > -1) return "Sīlakkhandhavaggaabhinavaṭīkā II";


            //suttapitaka-majjhima
            else if (a.IndexOf("s0201a.att") > -1) return "Mūlapaṇṇāsa-aṭṭhakathā";
            else if (a.IndexOf("s0201m.mul") > -1) return "Mūlapaṇṇāsapāḷi";
            else if (a.IndexOf("s0201t.tik") > -1) return "Mūlapaṇṇāsa-ṭīkā";
            else if (a.IndexOf("s0202a.att") > -1) return "Majjhimapaṇṇāsa-aṭṭhakathā";
            else if (a.IndexOf("s0202m.mul") > -1) return "Majjhimapaṇṇāsapāḷi";
            else if (a.IndexOf("s0202t.tik") > -1) return "Majjhimapaṇṇāsaṭīkā";
            else if (a.IndexOf("s0203a.att") > -1) return "Uparipaṇṇāsa-aṭṭhakathā";
            else if (a.IndexOf("s0203m.mul") > -1) return "Uparipaṇṇāsapāḷi";
            else if (a.IndexOf("s0203t.tik") > -1) return "Uparipaṇṇāsa-ṭīkā";

            //suttapitaka - sagatha
            else if (a.IndexOf("s0301a.att") > -1) return "Sagāthāvagga-aṭṭhakathā";
            else if (a.IndexOf("s0301m.mul") > -1) return "Sagāthāvaggapāḷi";
            else if (a.IndexOf("s0301t.tik") > -1) return "Sagāthāvaggaṭīkā";

            //suttapitaka - nidana
            else if (a.IndexOf("s0302a.att") > -1) return "Nidānavagga-aṭṭhakathā";
            else if (a.IndexOf("s0302m.mul") > -1) return "Nidānavaggo";
            else if (a.IndexOf("s0302t.tik") > -1) return "Nidānavaggaṭīkā";

            //suttapitaka - khandha
            else if (a.IndexOf("s0303a.att") > -1) return "Khandhavagga-aṭṭhakathā";
            else if (a.IndexOf("s0303m.mul") > -1) return "Khandhavaggo";
            else if (a.IndexOf("s0303t.tik") > -1) return "Khandhavaggaṭīkā";

            //suttapitaka - salayatana
            else if (a.IndexOf("s0304a.att") > -1) return "Saḷāyatanavagga-aṭṭhakathā";
            else if (a.IndexOf("s0304m.mul") > -1) return "Saḷāyatanavaggo";
            else if (a.IndexOf("s0304t.tik") > -1) return "Saḷāyatanavaggaṭīkā";

            //suttapitaka - maha
            else if (a.IndexOf("s0305a.att") > -1) return "Mahāvagga-aṭṭhakathā";
            else if (a.IndexOf("s0305m.mul") > -1) return "Mahāvaggo";
            else if (a.IndexOf("s0305t.tik") > -1) return "Mahāvaggaṭīkā";

            //suttapitaka - ekaka
            else if (a.IndexOf("s0401a.att") > -1) return "Ekakanipāta-aṭṭhakathā";
            else if (a.IndexOf("s0401m.mul") > -1) return "Ekakanipātapāḷi";
            else if (a.IndexOf("s0401t.tik") > -1) return "Ekakanipāta-ṭīkā";

            //suttapitaka - duka
            else if (a.IndexOf("s0402a.att") > -1) return "Dukanipāta-aṭṭhakathā";
            else if (a.IndexOf("s0402m1.mul") > -1) return "Dukanipātapāḷi";
            else if (a.IndexOf("s0402m2.mul") > -1) return "Tikanipātapāḷi";
            else if (a.IndexOf("s0402m3.mul") > -1) return "Catukkanipātapāḷi";
            else if (a.IndexOf("s0402t.tik") > -1) return "Dukanipāta-ṭīkā";


            //suttapitaka - paṅcaka
            else if (a.IndexOf("s0403a.att") > -1) return "Pañcakanipāta-aṭṭhakathā";
            else if (a.IndexOf("s0403m1.mul") > -1) return "Pañcakanipātapāḷi";
            else if (a.IndexOf("s0403m2.mul") > -1) return "Chakkanipātapāḷi";
            else if (a.IndexOf("s0403m3.mul") > -1) return "Sattakanipātapāḷi";
            else if (a.IndexOf("s0403t.tik") > -1) return "Pañcakanipāta-ṭīkā";
            
            //suttapitaka - aṭṭhaka
            else if (a.IndexOf("s0404a.att") > -1) return "Aṭṭhakanipāta-aṭṭhakathā";
            else if (a.IndexOf("s0404m1.mul") > -1) return "Aṭṭhakanipātapāḷi";
            else if (a.IndexOf("s0404m2.mul") > -1) return "Navakanipātapāḷi";
            else if (a.IndexOf("s0404m3.mul") > -1) return "Dasakanipātapāḷi";
            else if (a.IndexOf("s0404m4.mul") > -1) return "Ekādasakanipātapāḷi";
            else if (a.IndexOf("s0404t.tik") > -1) return "Aṭṭhakanipāta-ṭīkā";

            //khuddaka
            else if (a.IndexOf("s0501a.att") > -1) return "Khuddakapāṭha-aṭṭhakathā ";
            else if (a.IndexOf("s0501m.mul") > -1) return "Khuddakapāṭha";
            else if (a.IndexOf("s0501t.nrf") > -1) return "Nettivibhāvinī";
            else if (a.IndexOf("s0502a.att") > -1) return "Dhammapada-aṭṭhakathā";
            else if (a.IndexOf("s0502m.mul") > -1) return "Dhammapada";
            else if (a.IndexOf("s0503a.att") > -1) return "Udāna-aṭṭhakathā";
            else if (a.IndexOf("s0503m.mul") > -1) return "Udāna";
            else if (a.IndexOf("s0504a.att") > -1) return "Itivuttaka-aṭṭhakathā";
            else if (a.IndexOf("s0504m.mul") > -1) return "Itivuttakapāḷi";
            else if (a.IndexOf("s0505a.att") > -1) return "Suttanipāta-aṭṭhakathā";
            else if (a.IndexOf("s0505m.mul") > -1) return "Suttanipātapāḷi";
            else if (a.IndexOf("s0506a.att") > -1) return "Vimānavatthu-aṭṭhakathā";
            else if (a.IndexOf("s0506m.mul") > -1) return "Vimānavatthu";
            else if (a.IndexOf("s0507a.att") > -1) return "Petavatthu-aṭṭhakathā";
            else if (a.IndexOf("s0507m.mul") > -1) return "Petavatthu";
            else if (a.IndexOf("s0508a1.att") > -1) return "Theragāthā-aṭṭhakathā I";
            else if (a.IndexOf("s0508a2.att") > -1) return "Theragāthā-aṭṭhakathā II";
            else if (a.IndexOf("s0508m.mul") > -1) return "Theragāthā";
            else if (a.IndexOf("s0509a.att") > -1) return "Therīgāthā-aṭṭhakathā";
            else if (a.IndexOf("s0509m.mul") > -1) return "Therīgāthā";

            else if (a.IndexOf("s0510a.att") > -1) return "Apadāna-aṭṭhakathā";
            else if (a.IndexOf("s0510m1.mul") > -1) return "Apadāna I";
            else if (a.IndexOf("s0510m2.mul") > -1) return "Apadāna II";
            else if (a.IndexOf("s0511a.att") > -1) return "Buddhavaṃsa-aṭṭhakathā";
            else if (a.IndexOf("s0511m.mul") > -1) return "Buddhavaṃsa";
            else if (a.IndexOf("s0512a.att") > -1) return "Cariyāpiṭaka-aṭṭhakathā";
            else if (a.IndexOf("s0512m.mul") > -1) return "Cariyāpiṭaka";
            
            else if (a.IndexOf("s0513a1.att") > -1) return "Jātaka-aṭṭhakathā I";
            else if (a.IndexOf("s0513a2.att") > -1) return "Jātaka-aṭṭhakathā II";
            else if (a.IndexOf("s0513a3.att") > -1) return "Jātaka-aṭṭhakathā III";
            else if (a.IndexOf("s0513a4.att") > -1) return "Jātaka-aṭṭhakathā IV";
            else if (a.IndexOf("s0513m.mul") > -1) return "Jātakapāḷi I";
            else if (a.IndexOf("s0514a1.att") > -1) return "Jātaka-aṭṭhakathā V";
            else if (a.IndexOf("s0514a2.att") > -1) return "Jātaka-aṭṭhakathā VI";
            else if (a.IndexOf("s0514a3.att") > -1) return "Jātaka-aṭṭhakathā VII";
            else if (a.IndexOf("s0514m.mul") > -1) return "Jātakapāḷi II";

            else if (a.IndexOf("s0515a.att") > -1) return "Mahāniddesa-aṭṭhakathā";
            else if (a.IndexOf("s0515m.mul") > -1) return "Mahāniddesa";
            else if (a.IndexOf("s0516a.att") > -1) return "Cūḷaniddesa-aṭṭhakathā";
            else if (a.IndexOf("s0516m.mul") > -1) return "Cūḷaniddesa";
            else if (a.IndexOf("s0517a.att") > -1) return "Paṭisambhidāmagga-aṭṭhakathā";
            else if (a.IndexOf("s0517m.mul") > -1) return "Paṭisambhidāmagga";
            else if (a.IndexOf("s0518m.nrf") > -1) return "Milindapañhapāḷi";
            else if (a.IndexOf("s0519a.att") > -1) return "Nettippakaraṇa-aṭṭhakathā";
            else if (a.IndexOf("s0519m.mul") > -1) return "Nettippakaraṇa";
            else if (a.IndexOf("s0519t.tik") > -1) return "Nettippakaraṇa-ṭīkā";
            else if (a.IndexOf("s0520m.nrf") > -1) return "Peṭakopadesapāḷi";
            


            //vin
            else if (a.IndexOf("vin01a.att") > -1) return "Pārājikakaṇḍa-aṭṭhakathā";
            else if (a.IndexOf("vin01m.mul") > -1) return "Pārājikapāḷi";
            else if (a.IndexOf("vin01t1.tik") > -1) return "Sāratthadīpanī-ṭīkā I";
            else if (a.IndexOf("vin01t2.tik") > -1) return "Sāratthadīpanī-ṭīkā II";
            else if (a.IndexOf("vin02a1.att") > -1) return "Pācittiya-aṭṭhakathā";
            else if (a.IndexOf("vin02a2.att") > -1) return "Mahāvagga-aṭṭhakathā";
            else if (a.IndexOf("vin02a3.att") > -1) return "Cūḷavagga-aṭṭhakathā";
            else if (a.IndexOf("vin02a4.att") > -1) return "Parivāra-aṭṭhakathā";
            else if (a.IndexOf("vin02m1.mul") > -1) return "Pācittiyapāḷi";
            else if (a.IndexOf("vin02m2.mul") > -1) return "Mahāvaggapāḷi";
            else if (a.IndexOf("vin02m3.mul") > -1) return "Cūḷavaggapāḷi";
            else if (a.IndexOf("vin02m4.mul") > -1) return "Parivārapāḷi";
            else if (a.IndexOf("vin02t.tik") > -1) return "Sāratthadīpanī-ṭīkā III";
            else if (a.IndexOf("vin04t.nrf") > -1) return "Dvemātikāpāḷi";
            else if (a.IndexOf("vin05t.nrf") > -1) return "Vinayasaṅgaha-aṭṭhakathā";
            else if (a.IndexOf("vin06t.nrf") > -1) return "Vajirabuddhi-ṭīkā";
            else if (a.IndexOf("vin07t.nrf") > -1) return "Vimativinodanī-ṭīkā";
            else if (a.IndexOf("vin08t.nrf") > -1) return "Vinayālaṅkāra-ṭīkā";
            else if (a.IndexOf("vin09t.nrf") > -1) return "Kaṅkhāvitaraṇīpurāṇa-ṭīkā";
            else if (a.IndexOf("vin10t.nrf") > -1) return "Vinayavinicchayo";
            else if (a.IndexOf("vin11t.nrf") > -1) return "Vinayavinicchayaṭīkā";
            else if (a.IndexOf("vin12t.nrf") > -1) return "Pācityādiyojanā";
            else if (a.IndexOf("vin13t.nrf") > -1) return "Khuddasikkhā-mūlasikkhā";

            else return a;
        }


        
        /// <summary>
        /// Ignores its argument and yields "" for every input, so no title comes back for any
        /// abbreviation; within this class, titles are produced only by GetBookNameFromFile.
        /// </summary>
        public string GetBookNameFromAbbriviation(string a)
        {
            return "";
        }


        /// <summary>
        /// Turns a Pāli book title into a lowercase file code of the form GetBookNameFromFile
        /// takes. The lowercased title is searched for each title key in turn and the first key
        /// found decides. A key that lies inside a longer one must therefore be tested after it:
        /// "dhammasaṅgaṇī-mūlaṭīkā" and "dhammasaṅgaṇī-anuṭīkā" come before "dhammasaṅgaṇī", and
        /// "ekādasakanipātapāḷi" before "dasakanipātapāḷi". Text around the title is allowed, so
        /// "Aṭṭhasālinī (Dhammasaṅgaṇī-aṭṭhakathā)" is caught by "aṭṭhasālinī" before the
        /// "dhammasaṅgaṇī" key is reached. A title that matches no key comes back lowercased, not
        /// as a code.
        /// </summary>
        public static string GetFileNameFromBook(string a)
        {
            // Lowercasing also turns roman volume numbers such as "II" into "ii", the form the
            // keys use. Volume keys run from the longest numeral to the shortest because the
            // shorter one lies inside the longer. For "Yamakapāḷi II", lowered to "yamakapāḷi ii",
            // the "yamakapāḷi iii" test fails, "yamakapāḷi ii" succeeds and "abh03m5.mul" is
            // returned; testing "yamakapāḷi i" first would have returned "abh03m4.mul". The same
            // ordering holds for the Visuddhimaggo, Saddanīti, Theragāthā, Apadāna, Jātaka and
            // Sāratthadīpanī volumes. A null title throws NullReferenceException here.
            a = a.ToLower();
            
            //suttapitaka - digha
            if (a.IndexOf("sīlakkhandhavaggapāḷi") > -1) return "s0101m.mul";

            //abhiDhammapitaka
            else if (a.IndexOf("aṭṭhasālinī") > -1) return "abh01a.att";
            else if (a.IndexOf("dhammasaṅgaṇī-mūlaṭīkā") > -1) return "abh01t.tik";
            else if (a.IndexOf("dhammasaṅgaṇī-anuṭīkā") > -1) return "abh04t.nrf";
            else if (a.IndexOf("dhammasaṅgaṇī") > -1) return "abh01m.mul";
            else if (a.IndexOf("sammohavinodanī") > -1) return "abh02a.att";
            else if (a.IndexOf("vibhaṅga-mūlaṭīkā") > -1) return "abh02t.tik";
            else if (a.IndexOf("vibhaṅgapāḷi") > -1) return "abh02m.mul";
            else if (a.IndexOf("pañcapakaraṇa-aṭṭhakathā") > -1) return "abh03a.att";
            else if (a.IndexOf("dhātukathāpāḷi") > -1) return "abh03m1.mul";
            else if (a.IndexOf("paṭṭhānapāḷi iv") > -1) return "abh03m10.mul";
            else if (a.IndexOf("paṭṭhānapāḷi v") > -1) return "abh03m11.mul";
            else if (a.IndexOf("puggalapaññattipāḷi") > -1) return "abh03m2.mul";
            else if (a.IndexOf("kathāvatthupāḷi") > -1) return "abh03m3.mul";
            else if (a.IndexOf("yamakapāḷi iii") > -1) return "abh03m6.mul";
            else if (a.IndexOf("yamakapāḷi ii") > -1) return "abh03m5.mul";
            else if (a.IndexOf("yamakapāḷi i") > -1) return "abh03m4.mul";
            else if (a.IndexOf("paṭṭhānapāḷi iii") > -1) return "abh03m9.mul";
            else if (a.IndexOf("paṭṭhānapāḷi ii") > -1) return "abh03m8.mul";
            else if (a.IndexOf("paṭṭhānapāḷi i") > -1) return "abh03m7.mul";
            else if (a.IndexOf("pañcapakaraṇa-mūlaṭīkā") > -1) return "abh03t.tik";
            else if (a.IndexOf("pañcapakaraṇa-anuṭīkā") > -1) return "abh05t.nrf";
            else if (a.IndexOf("abhidhammāvatāro") > -1) return "abh06t.nrf";
            else if (a.IndexOf("abhidhammatthasaṅgaho") > -1) return "abh07t.nrf";
            else if (a.IndexOf("abhidhammāvatāra-purāṇaṭīkā") > -1) return "abh08t.nrf";
            else if (a.IndexOf("abhidhammamātikāpāḷi") > -1) return "abh09t.nrf";

            else if (a.IndexOf("visuddhimaggo ii") > -1) return "e0102n.mul";
            else if (a.IndexOf("visuddhimaggo i") > -1) return "e0101n.mul";
            else if (a.IndexOf("visuddhimagga-mahāṭīkā ii") > -1) return "e0104n.att";
            else if (a.IndexOf("visuddhimagga-mahāṭīkā i") > -1) return "e0103n.att";
            else if (a.IndexOf("visuddhimagganidānakathā") > -1) return "e0105n.nrf";
            else if (a.IndexOf("niruttidīpanīpāṭha") > -1) return "e0201n.nrf";
            else if (a.IndexOf("paramatthadīpanī") > -1) return "e0301n.nrf";
            else if (a.IndexOf("anudīpanīpāṭha") > -1) return "e0401n.nrf";
            else if (a.IndexOf("paṭṭhānuddesa dīpanīpāṭha") > -1) return "e0501n.nrf";
            else if (a.IndexOf("namakkārapāḷi") > -1) return "e0601n.nrf";
            else if (a.IndexOf("mahāpaṇāmapāṭha") > -1) return "e0602n.nrf";
            else if (a.IndexOf("lakkhaṇāto") > -1) return "e0603n.nrf";
            else if (a.IndexOf("suttavandanā") > -1) return "e0604n.nrf";
            else if (a.IndexOf("jinālaṅkāra") > -1) return "e0605n.nrf";
            else if (a.IndexOf("kamalāñjali") > -1) return "e0606n.nrf";
            else if (a.IndexOf("pajjamadhu") > -1) return "e0607n.nrf";
            else if (a.IndexOf("buddhaguṇagāthāvalī") > -1) return "e0608n.nrf";
            else if (a.IndexOf("cūḷaganthavaṃsapāḷi") > -1) return "e0701n.nrf";
            else if (a.IndexOf("sāsanavaṃsappadīpikā") > -1) return "e0702n.nrf";
            else if (a.IndexOf("mahāvaṃsapāḷi") > -1) return "e0703n.nrf";
            else if (a.IndexOf("moggallānasuttapāṭho") > -1) return "e0801n.nrf";
            else if (a.IndexOf("kaccāyanabyākaraṇaṃ") > -1) return "e0802n.nrf";
            else if (a.IndexOf("saddanītippakaraṇaṃ ii") > -1) return "e0804n.nrf";
            else if (a.IndexOf("saddanītippakaraṇaṃ i") > -1) return "e0803n.nrf";
            else if (a.IndexOf("padarūpasiddhi") > -1) return "e0805n.nrf";
            else if (a.IndexOf("moggallānapañcikāṭīkā") > -1) return "e0806n.nrf";
            else if (a.IndexOf("payogasiddhipāḷi") > -1) return "e0807n.nrf";
            else if (a.IndexOf("vuttodayaṃ") > -1) return "e0808n.nrf";
            else if (a.IndexOf("abhidhānappadīpikāṭīkā") > -1) return "e0810n.nrf";
            else if (a.IndexOf("abhidhānappadīpikā") > -1) return "e0809n.nrf";
            else if (a.IndexOf("subodhālaṅkāro") > -1) return "e0811n.nrf";
            else if (a.IndexOf("subodhālaṅkāraṭīkā") > -1) return "e0812n.nrf";
            else if (a.IndexOf("bālāvatāra") > -1) return "e0813n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (d.n.)") > -1) return "e0901n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (m.n.)") > -1) return "e0902n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (s.n.)") > -1) return "e0903n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (a.n.)") > -1) return "e0904n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (vinaya)") > -1) return "e0905n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (abhidhamma)") > -1) return "e0906n.nrf";
            else if (a.IndexOf("saṃgāyanassa pucchā (aṭṭhakathā)") > -1) return "e0907n.nrf";
            else if (a.IndexOf("kavidappaṇanīti") > -1) return "e1001n.nrf";
            else if (a.IndexOf("nītimañjarī") > -1) return "e1002n.nrf";
            else if (a.IndexOf("dhammanīti") > -1) return "e1003n.nrf";
            else if (a.IndexOf("mahārahanīti") > -1) return "e1004n.nrf";
            else if (a.IndexOf("lokanīti") > -1) return "e1005n.nrf";
            else if (a.IndexOf("suttantanīti") > -1) return "e1006n.nrf";
            else if (a.IndexOf("sūrassatīnīti") > -1) return "e1007n.nrf";
            else if (a.IndexOf("cāṇakyanītipāḷi") > -1) return "e1008n.nrf";
            else if (a.IndexOf("naradakkhadīpanī") > -1) return "e1009n.nrf";
            else if (a.IndexOf("caturārakkhadīpanī") > -1) return "e1010n.nrf";
            else if (a.IndexOf("rasavāhinī") > -1) return "e1101n.nrf";
            else if (a.IndexOf("sīmavisodhanī") > -1) return "e1102n.nrf";
            else if (a.IndexOf("vessantarāgīti") > -1) return "e1103n.nrf";
            else if (a.IndexOf("moggallānavuttivivaraṇapañcikā") > -1) return "e1201n.nrf";
            else if (a.IndexOf("thupavaṃso") > -1) return "e1202n.nrf";
            else if (a.IndexOf("dāṭhāvaṃso") > -1) return "e1203n.nrf";
            else if (a.IndexOf("dhātupāṭhavilāsiniyā") > -1) return "e1204n.nrf";
            else if (a.IndexOf("dhātuvaṃso") > -1) return "e1205n.nrf";
            else if (a.IndexOf("hatthavanagallavihāravaṃso") > -1) return "e1206n.nrf";
            else if (a.IndexOf("jinacaritaya") > -1) return "e1207n.nrf";
            else if (a.IndexOf("jinavaṃsadīpaṃ") > -1) return "e1208n.nrf";
            else if (a.IndexOf("telakaṭāhagāthā") > -1) return "e1209n.nrf";
            else if (a.IndexOf("milidaṭīkā") > -1) return "e1210n.nrf";
            else if (a.IndexOf("padamañjarī") > -1) return "e1211n.nrf";
            else if (a.IndexOf("padasādhanaṃ") > -1) return "e1212n.nrf";
            else if (a.IndexOf("saddabindupakaraṇaṃ") > -1) return "e1213n.nrf";
            else if (a.IndexOf("kaccāyanadhātumañjūsā") > -1) return "e1214n.nrf";
            else if (a.IndexOf("samantakūṭavaṇṇanā") > -1) return "e1215n.nrf";
            else if (a.IndexOf("upasakajanalankara") > -1) return "e1216n.nrf";
            else if (a.IndexOf("lokappadipakasara") > -1) return "e1217n.nrf";
            else if (a.IndexOf("sīlakkhandhavaggaṭṭhakathā") > -1) return "s0101a.att";
            else if (a.IndexOf("sīlakkhandhavaggapāḷi") > -1) return "s0101m.mul";
            else if (a.IndexOf("sīlakkhandhavaggaṭīkā") > -1) return "s0101t.tik";
            else if (a.IndexOf("mahāvaggaṭṭhakathā") > -1) return "s0102a.att";
            else if (a.IndexOf("mahāvaggapāḷi") > -1) return "s0102m.mul";
            else if (a.IndexOf("mahāvaggaṭīkā") > -1) return "s0102t.tik";
            else if (a.IndexOf("pāthikavaggaṭṭhakathā") > -1) return "s0103a.att";
            else if (a.IndexOf("pāthikavaggapāḷi") > -1) return "s0103m.mul";
            else if (a.IndexOf("pāthikavaggaṭīkā") > -1) return "s0103t.tik";
            else if (a.IndexOf("sīlakkhandhavaggaabhinavaṭīkā ii") > -1) return "s0105t.nrf";
            else if (a.IndexOf("sīlakkhandhavaggaabhinavaṭīkā i") > -1) return "s0104t.nrf";


            //suttapitaka-majjhima
            else if (a.IndexOf("mūlapaṇṇāsa-aṭṭhakathā") > -1) return "s0201a.att";
            else if (a.IndexOf("mūlapaṇṇāsapāḷi") > -1) return "s0201m.mul";
            else if (a.IndexOf("mūlapaṇṇāsa-ṭīkā") > -1) return "s0201t.tik";
            else if (a.IndexOf("majjhimapaṇṇāsa-aṭṭhakathā") > -1) return "s0202a.att";
            else if (a.IndexOf("majjhimapaṇṇāsapāḷi") > -1) return "s0202m.mul";
            else if (a.IndexOf("majjhimapaṇṇāsaṭīkā") > -1) return "s0202t.tik";
            else if (a.IndexOf("uparipaṇṇāsa-aṭṭhakathā") > -1) return "s0203a.att";
            else if (a.IndexOf("uparipaṇṇāsapāḷi") > -1) return "s0203m.mul";
            else if (a.IndexOf("uparipaṇṇāsa-ṭīkā") > -1) return "s0203t.tik";

            //suttapitaka - sagatha
            else if (a.IndexOf("sagāthāvagga-aṭṭhakathā") > -1) return "s0301a.att";
            else if (a.IndexOf("sagāthāvaggapāḷi") > -1) return "s0301m.mul";
            else if (a.IndexOf("sagāthāvaggaṭīkā") > -1) return "s0301t.tik";

            //suttapitaka - nidana
            else if (a.IndexOf("nidānavagga-aṭṭhakathā") > -1) return "s0302a.att";
            else if (a.IndexOf("nidānavaggo") > -1) return "s0302m.mul";
            else if (a.IndexOf("nidānavaggaṭīkā") > -1) return "s0302t.tik";

            //suttapitaka - khandha
            else if (a.IndexOf("khandhavagga-aṭṭhakathā") > -1) return "s0303a.att";
            else if (a.IndexOf("khandhavaggo") > -1) return "s0303m.mul";
            else if (a.IndexOf("khandhavaggaṭīkā") > -1) return "s0303t.tik";

            //suttapitaka - salayatana
            else if (a.IndexOf("saḷāyatanavagga-aṭṭhakathā") > -1) return "s0304a.att";
            else if (a.IndexOf("saḷāyatanavaggo") > -1) return "s0304m.mul";
            else if (a.IndexOf("saḷāyatanavaggaṭīkā") > -1) return "s0304t.tik";
            
            //suttapitaka - maha
            else if (a.IndexOf("mahāvagga-aṭṭhakathā") > -1) return "s0305a.att";
            else if (a.IndexOf("mahāvaggo") > -1) return "s0305m.mul";
            else if (a.IndexOf("mahāvaggaṭīkā") > -1) return "s0305t.tik";

            //suttapitaka - ekaka
            else if (a.IndexOf("ekakanipāta-aṭṭhakathā") > -1) return "s0401a.att";
            else if (a.IndexOf("ekakanipātapāḷi") > -1) return "s0401m.mul";
            else if (a.IndexOf("ekakanipāta-ṭīkā") > -1) return "s0401t.tik";

            //suttapitaka - duka
            else if (a.IndexOf("dukanipāta-aṭṭhakathā") > -1) return "s0402a.att";
            else if (a.IndexOf("dukanipātapāḷi") > -1) return "s0402m1.mul";
            else if (a.IndexOf("tikanipātapāḷi") > -1) return "s0402m2.mul";
            else if (a.IndexOf("catukkanipātapāḷi") > -1) return "s0402m3.mul";
            else if (a.IndexOf("dukanipāta-ṭīkā") > -1) return "s0402t.tik";


            //suttapitaka - paṅcaka
            else if (a.IndexOf("pañcakanipāta-aṭṭhakathā") > -1) return "s0403a.att";
            else if (a.IndexOf("pañcakanipātapāḷi") > -1) return "s0403m1.mul";
            else if (a.IndexOf("chakkanipātapāḷi") > -1) return "s0403m2.mul";
            else if (a.IndexOf("sattakanipātapāḷi") > -1) return "s0403m3.mul";
            else if (a.IndexOf("pañcakanipāta-ṭīkā") > -1) return "s0403t.tik";
            
            //suttapitaka - aṭṭhaka
            else if (a.IndexOf("aṭṭhakanipāta-aṭṭhakathā") > -1) return "s0404a.att";
            else if (a.IndexOf("aṭṭhakanipātapāḷi") > -1) return "s0404m1.mul";
            else if (a.IndexOf("navakanipātapāḷi") > -1) return "s0404m2.mul";
            else if (a.IndexOf("ekādasakanipātapāḷi") > -1) return "s0404m4.mul";
            else if (a.IndexOf("dasakanipātapāḷi") > -1) return "s0404m3.mul";
            else if (a.IndexOf("aṭṭhakanipāta-ṭīkā") > -1) return "s0404t.tik";

            //khuddaka
            else if (a.IndexOf("khuddakapāṭha-aṭṭhakathā") > -1) return "s0501a.att";
            else if (a.IndexOf("khuddakapāṭha") > -1) return "s0501m.mul";
            else if (a.IndexOf("nettivibhāvinī") > -1) return "s0501t.nrf";
            else if (a.IndexOf("dhammapada-aṭṭhakathā") > -1) return "s0502a.att";
            else if (a.IndexOf("dhammapada") > -1) return "s0502m.mul";
            else if (a.IndexOf("udāna-aṭṭhakathā") > -1) return "s0503a.att";
            else if (a.IndexOf("udāna") > -1) return "s0503m.mul";
            else if (a.IndexOf("itivuttaka-aṭṭhakathā") > -1) return "s0504a.att";
            else if (a.IndexOf("itivuttakapāḷi") > -1) return "s0504m.mul";
            else if (a.IndexOf("suttanipāta-aṭṭhakathā") > -1) return "s0505a.att";
            else if (a.IndexOf("suttanipātapāḷi") > -1) return "s0505m.mul";
            else if (a.IndexOf("vimānavatthu-aṭṭhakathā") > -1) return "s0506a.att";
            else if (a.IndexOf("vimānavatthu") > -1) return "s0506m.mul";
            else if (a.IndexOf("petavatthu-aṭṭhakathā") > -1) return "s0507a.att";
            else if (a.IndexOf("petavatthu") > -1) return "s0507m.mul";
            else if (a.IndexOf("theragāthā-aṭṭhakathā ii") > -1) return "s0508a2.att";
            else if (a.IndexOf("theragāthā-aṭṭhakathā i") > -1) return "s0508a1.att";
            else if (a.IndexOf("theragāthā") > -1) return "s0508m.mul";
            else if (a.IndexOf("therīgāthā-aṭṭhakathā") > -1) return "s0509a.att";
            else if (a.IndexOf("therīgāthā") > -1) return "s0509m.mul";
            
            else if (a.IndexOf("apadāna-aṭṭhakathā") > -1) return "s0510a.att";
            else if (a.IndexOf("apadāna ii") > -1) return "s0510m2.mul";
            else if (a.IndexOf("apadāna i") > -1) return "s0510m1.mul";
            else if (a.IndexOf("buddhavaṃsa-aṭṭhakathā") > -1) return "s0511a.att";
            else if (a.IndexOf("buddhavaṃsa") > -1) return "s0511m.mul";
            else if (a.IndexOf("cariyāpiṭaka-aṭṭhakathā") > -1) return "s0512a.att";
            else if (a.IndexOf("cariyāpiṭaka") > -1) return "s0512m.mul";
            
            else if (a.IndexOf("jātaka-aṭṭhakathā iv") > -1) return "s0513a4.att";
            else if (a.IndexOf("jātaka-aṭṭhakathā iii") > -1) return "s0513a3.att";
            else if (a.IndexOf("jātaka-aṭṭhakathā ii") > -1) return "s0513a2.att";
            else if (a.IndexOf("jātaka-aṭṭhakathā i") > -1) return "s0513a1.att";
            else if (a.IndexOf("jātakapāḷi ii") > -1) return "s0514m.mul";
            else if (a.IndexOf("jātakapāḷi i") > -1) return "s0513m.mul";
            else if (a.IndexOf("jātaka-aṭṭhakathā vii") > -1) return "s0514a3.att";
            else if (a.IndexOf("jātaka-aṭṭhakathā vi") > -1) return "s0514a2.att";
            else if (a.IndexOf("jātaka-aṭṭhakathā v") > -1) return "s0514a1.att";

            else if (a.IndexOf("mahāniddesa-aṭṭhakathā") > -1) return "s0515a.att";
            else if (a.IndexOf("mahāniddesa") > -1) return "s0515m.mul";
            else if (a.IndexOf("cūḷaniddesa-aṭṭhakathā") > -1) return "s0516a.att";
            else if (a.IndexOf("cūḷaniddesa") > -1) return "s0516m.mul";
            else if (a.IndexOf("paṭisambhidāmagga-aṭṭhakathā") > -1) return "s0517a.att";
            else if (a.IndexOf("paṭisambhidāmagga") > -1) return "s0517m.mul";
            else if (a.IndexOf("milindapañhapāḷi") > -1) return "s0518m.nrf";
            else if (a.IndexOf("nettippakaraṇa-aṭṭhakathā") > -1) return "s0519a.att";
            else if (a.IndexOf("nettippakaraṇa-ṭīkā") > -1) return "s0519t.tik";
            else if (a.IndexOf("nettippakaraṇa") > -1) return "s0519m.mul";
            else if (a.IndexOf("peṭakopadesapāḷi") > -1) return "s0520m.nrf";

            //vin
            else if (a.IndexOf("pārājikakaṇḍa-aṭṭhakathā") > -1) return "vin01a.att";
            else if (a.IndexOf("pārājikapāḷi") > -1) return "vin01m.mul";
            else if (a.IndexOf("sāratthadīpanī-ṭīkā iii") > -1) return "vin02t.tik";
            else if (a.IndexOf("sāratthadīpanī-ṭīkā ii") > -1) return "vin01t2.tik";
            else if (a.IndexOf("sāratthadīpanī-ṭīkā i") > -1) return "vin01t1.tik";
            else if (a.IndexOf("pācittiya-aṭṭhakathā") > -1) return "vin02a1.att";
            else if (a.IndexOf("mahāvagga-aṭṭhakathā") > -1) return "vin02a2.att";
            else if (a.IndexOf("cūḷavagga-aṭṭhakathā") > -1) return "vin02a3.att";
            else if (a.IndexOf("parivāra-aṭṭhakathā") > -1) return "vin02a4.att";
            else if (a.IndexOf("pācittiyapāḷi") > -1) return "vin02m1.mul";
            else if (a.IndexOf("mahāvaggapāḷi") > -1) return "vin02m2.mul";
            else if (a.IndexOf("cūḷavaggapāḷi") > -1) return "vin02m3.mul";
            else if (a.IndexOf("parivārapāḷi") > -1) return "vin02m4.mul";
            else if (a.IndexOf("dvemātikāpāḷi") > -1) return "vin04t.nrf";
            else if (a.IndexOf("vinayasaṅgaha-aṭṭhakathā") > -1) return "vin05t.nrf";
            else if (a.IndexOf("vajirabuddhi-ṭīkā") > -1) return "vin06t.nrf";
            else if (a.IndexOf("vimativinodanī-ṭīkā") > -1) return "vin07t.nrf";
            else if (a.IndexOf("vinayālaṅkāra-ṭīkā") > -1) return "vin08t.nrf";
            else if (a.IndexOf("kaṅkhāvitaraṇīpurāṇa-ṭīkā") > -1) return "vin09t.nrf";
            else if (a.IndexOf("vinayavinicchayo") > -1) return "vin10t.nrf";
            else if (a.IndexOf("vinayavinicchayaṭīkā") > -1) return "vin11t.nrf";
            else if (a.IndexOf("pācityādiyojanā") > -1) return "vin12t.nrf";
            else if (a.IndexOf("khuddasikkhā-mūlasikkhā") > -1) return "vin13t.nrf";

            else return a;
        }

        
        /// <summary>
        /// Like the other abbreviation methods, returns "" whatever it is given, so it never yields
        /// a file code; file codes come from GetFileNameFromBook.
        /// </summary>
        public string GetFileNameFromAbbreviation(string a)
        {
            return "";
        }
    
        /// <summary>
        /// Finds the commentary file that belongs to a root-text file name. The uppercased name is
        /// searched for each root code, and the first one found picks an uppercase commentary code,
        /// with none of the input's directory or trailing text. Several roots share one commentary:
        /// the three "S0402M" parts all give "S0402A.ATT", and all eleven "ABH03M" parts give
        /// "ABH03A.ATT". A commentary code is not always the root code with M swapped for A:
        /// "S0513M.MUL" gives the first volume, "S0513A1.ATT", and "E0101N.MUL" gives "E0103N.ATT".
        /// A name with no listed code, such as "S0518M.NRF" or a commentary name itself, gets the
        /// empty string.
        /// </summary>
        public static string GetMatchingCommentary(string fileName)
        {
            // Uppercasing matches the all-uppercase keys whatever the case of the input. For
            // example, "c:\texts\s0402m2.mul.xml" becomes "C:\TEXTS\S0402M2.MUL.XML", which
            // contains "S0402M2.MUL" and yields "S0402A.ATT". The result is uppercase while
            // GetFileNameFromBook works with lowercase codes, so comparing results across these
            // methods needs a case-insensitive comparison. A null name throws
            // NullReferenceException here.
            fileName = fileName.ToUpper();
            
            // The code may stand anywhere in the name, at its start as well as after a directory
            // path. The order of tests matters only where one code contains another.
            // "ABH03M1.MUL" is not a substring of "ABH03M10.MUL", so those entries do not collide.
            if (fileName.IndexOf("S0201.MUL") > -1) return "S0201A.ATT";
            else if (fileName.IndexOf("VIN01M.MUL") > -1) return "VIN01A.ATT";
            else if (fileName.IndexOf("VIN02M1.MUL") > -1) return "VIN02A1.ATT";
            else if (fileName.IndexOf("VIN02M2.MUL") > -1) return "VIN02A2.ATT";
            else if (fileName.IndexOf("VIN02M3.MUL") > -1) return "VIN02A3.ATT";
            else if (fileName.IndexOf("VIN02M4.MUL") > -1) return "VIN02A4.ATT";

           
            else if (fileName.IndexOf("S0101M.MUL") > -1) return "S0101A.ATT";
            else if (fileName.IndexOf("S0102M.MUL") > -1) return "S0102A.ATT";
            else if (fileName.IndexOf("S0103M.MUL") > -1) return "S0103A.ATT";
            else if (fileName.IndexOf("S0201M.MUL") > -1) return "S0201A.ATT";
            else if (fileName.IndexOf("S0202M.MUL") > -1) return "S0202A.ATT";
            else if (fileName.IndexOf("S0203M.MUL") > -1) return "S0203A.ATT";
            else if (fileName.IndexOf("S0301M.MUL") > -1) return "S0301A.ATT";
            else if (fileName.IndexOf("S0302M.MUL") > -1) return "S0302A.ATT";
            else if (fileName.IndexOf("S0303M.MUL") > -1) return "S0303A.ATT";
            else if (fileName.IndexOf("S0304M.MUL") > -1) return "S0304A.ATT";
            else if (fileName.IndexOf("S0305M.MUL") > -1) return "S0305A.ATT";
            else if (fileName.IndexOf("S0401M.MUL") > -1) return "S0401A.ATT";
            else if (fileName.IndexOf("S0402M1.MUL") > -1) return "S0402A.ATT";
            else if (fileName.IndexOf("S0402M2.MUL") > -1) return "S0402A.ATT";
            else if (fileName.IndexOf("S0402M3.MUL") > -1) return "S0402A.ATT";
            else if (fileName.IndexOf("S0403M1.MUL") > -1) return "S0403A.ATT";
            else if (fileName.IndexOf("S0403M2.MUL") > -1) return "S0403A.ATT";
            else if (fileName.IndexOf("S0403M3.MUL") > -1) return "S0403A.ATT";
            else if (fileName.IndexOf("S0404M1.MUL") > -1) return "S0404A.ATT";
            else if (fileName.IndexOf("S0404M2.MUL") > -1) return "S0404A.ATT";
            else if (fileName.IndexOf("S0404M3.MUL") > -1) return "S0404A.ATT";
            else if (fileName.IndexOf("S0404M4.MUL") > -1) return "S0404A.ATT";
            else if (fileName.IndexOf("S0501M.MUL") > -1) return "S0501A.ATT";
            else if (fileName.IndexOf("S0502M.MUL") > -1) return "S0502A.ATT";
            else if (fileName.IndexOf("S0503M.MUL") > -1) return "S0503A.ATT";
            else if (fileName.IndexOf("S0504M.MUL") > -1) return "S0504A.ATT";
            else if (fileName.IndexOf("S0505M.MUL") > -1) return "S0505A.ATT";
            else if (fileName.IndexOf("S0506M.MUL") > -1) return "S0506A.ATT";
            else if (fileName.IndexOf("S0507M.MUL") > -1) return "S0507A.ATT";
            else if (fileName.IndexOf("S0508M.MUL") > -1) return "S0508A.ATT";
            else if (fileName.IndexOf("S0509M.MUL") > -1) return "S0509A.ATT";
            else if (fileName.IndexOf("S0510M1.MUL") > -1) return "S0510A.ATT";
            else if (fileName.IndexOf("S0510M2.MUL") > -1) return "S0510A.ATT";
            else if (fileName.IndexOf("S0511M.MUL") > -1) return "S0511A.ATT";
            else if (fileName.IndexOf("S0512M.MUL") > -1) return "S0512A.ATT";
            else if (fileName.IndexOf("S0513M.MUL") > -1) return "S0513A1.ATT";
            else if (fileName.IndexOf("S0514M.MUL") > -1) return "S0514A1.ATT";
            else if (fileName.IndexOf("S0515M.MUL") > -1) return "S0515A.ATT";
            else if (fileName.IndexOf("S0516M.MUL") > -1) return "S0516A.ATT";
            else if (fileName.IndexOf("S0517M.MUL") > -1) return "S0517A.ATT";
            else if (fileName.IndexOf("S0519M.MUL") > -1) return "S0519A.ATT";            
            
            else if (fileName.IndexOf("ABH01M.MUL") > -1) return "ABH01A.ATT";
            else if (fileName.IndexOf("ABH02M.MUL") > -1) return "ABH02A.ATT";
            else if (fileName.IndexOf("ABH03M1.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M2.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M3.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M4.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M5.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M6.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M7.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M8.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M9.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M10.MUL") > -1) return "ABH03A.ATT";
            else if (fileName.IndexOf("ABH03M11.MUL") > -1) return "ABH03A.ATT";
            
            else if (fileName.IndexOf("E0101N.MUL") > -1) return "E0103N.ATT";
            else if (fileName.IndexOf("E0102N.MUL") > -1) return "E0104N.ATT";

            else return "";
        }
    }
}
