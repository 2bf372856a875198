/*
 * Maps a zero-based index to a fixed code string through a table of 245 entries. get_code shifts
 * the index by one and tests it against every entry in turn. It stores any match in the public
 * code field and returns that field. Because the field persists on the instance, an index with no
 * entry returns whatever an earlier call on the same object left there, or null if no call has
 * matched yet. Several codes appear at more than one index, so a code cannot be traced back to a
 * single index.
 */
namespace SatTerm
{
    class find_country_code
    {
        /// <summary>
        /// Holds the result of the most recent matching get_code call on this instance. It is null
        /// until some call matches, and every caller that uses the same object shares it.
        /// </summary>
        public string code;

        /// <summary>
        /// Accepts arguments 0 through 244. Every if below is evaluated with no early exit, so each
        /// call makes 245 comparisons. Each value of n is tested exactly once, so at most one
        /// assignment runs per call.
        /// </summary>
        public string get_code(int n)
        {
            // Converts the zero-based argument to the one-based keys below. get_code(0) tests n==1
            // and returns "93", and get_code(244) reaches n==245 and returns "263". Under default
            // unchecked arithmetic, int.MaxValue wraps to int.MinValue and, like any negative
            // argument, matches nothing.
            n++;
            if(n==1){ code = "93"; }
          if(n==2){ code = "355"; }
          if(n==3){ code = "213"; }
          if(n==4){ code = "684"; }
          if(n==5){ code = "376"; }
          if(n==6){ code = "244"; }
          if(n==7){ code = "264"; }
          // The same string is stored at n==48 and n==165, so arguments 7, 47 and 164 all return
          // it.
          if(n==8){ code = "672"; }
          // Also stored at n==21 and n==209, so arguments 8, 20 and 208 give the same result.
          if(n==9){ code = "268"; }
          if(n==10){ code = "54"; }
          if(n==11){ code = "374"; }
          if(n==12){ code = "297"; }
          if(n==13){ code = "247"; }
          // Also stored at n==49.
          if(n==14){ code = "61"; }
          if(n==15){ code = "43"; }
          if(n==16){ code = "994"; }
          if(n==17){ code = "242"; }
          if(n==18){ code = "973"; }
          if(n==19){ code = "880"; }
          if(n==20){ code = "246"; }
          if(n==21){ code = "268"; }
          if(n==22){ code = "375"; }
          if(n==23){ code = "32"; }
          if(n==24){ code = "501"; }
          if(n==25){ code = "229"; }
          if(n==26){ code = "441"; }
          if(n==27){ code = "975"; }
          if(n==28){ code = "591"; }
          if(n==29){ code = "387"; }
          if(n==30){ code = "267"; }
          if(n==31){ code = "55"; }
          if(n==32){ code = "284"; }
          if(n==33){ code = "673"; }
          if(n==34){ code = "359"; }
          if(n==35){ code = "226"; }
          if(n==36){ code = "95"; }
          if(n==37){ code = "257"; }
          if(n==38){ code = "855"; }
          if(n==39){ code = "237"; }
          // Also stored at n==231 and n==232, so three arguments return this code.
          if(n==40){ code = "1"; }
          if(n==41){ code = "238"; }
          if(n==42){ code = "345"; }
          if(n==43){ code = "236"; }
          if(n==44){ code = "235"; }
          if(n==45){ code = "64"; }
          if(n==46){ code = "56"; }
          if(n==47){ code = "86"; }
          if(n==48){ code = "672"; }
          if(n==49){ code = "61"; }
          if(n==50){ code = "57"; }
          if(n==51){ code = "269"; }
          if(n==52){ code = "242"; }
          if(n==53){ code = "243"; }
          if(n==54){ code = "682"; }
          if(n==55){ code = "506"; }
          if(n==56){ code = "385"; }
          if(n==57){ code = "53"; }
          // Also stored at n==93.
          if(n==58){ code = "5399"; }
          if(n==59){ code = "357"; }
          if(n==60){ code = "420"; }
          if(n==61){ code = "45"; }
          if(n==62){ code = "246"; }
          if(n==63){ code = "253"; }
          if(n==64){ code = "767"; }
          if(n==65){ code = "809"; }
          if(n==66){ code = "56"; }
          if(n==67){ code = "593"; }
          if(n==68){ code = "20"; }
          if(n==69){ code = "503"; }
          if(n==70){ code = "240"; }
          if(n==71){ code = "291"; }
          if(n==72){ code = "372"; }
          if(n==73){ code = "251"; }
          if(n==74){ code = "298"; }
          if(n==75){ code = "500"; }
          if(n==76){ code = "679"; }
          if(n==77){ code = "358"; }
          if(n==78){ code = "33"; }
          if(n==79){ code = "596"; }
          if(n==80){ code = "594"; }
          if(n==81){ code = "689"; }
          if(n==82){ code = "241"; }
          if(n==83){ code = "220"; }
          if(n==84){ code = "995"; }
          if(n==85){ code = "49"; }
          if(n==86){ code = "233"; }
          if(n==87){ code = "350"; }
          if(n==88){ code = "30"; }
          if(n==89){ code = "299"; }
          if(n==90){ code = "473"; }
          if(n==91){ code = "590"; }
          if(n==92){ code = "671"; }
          if(n==93){ code = "5399"; }
          if(n==94){ code = "502"; }
          if(n==95){ code = "245"; }
          if(n==96){ code = "224"; }
          if(n==97){ code = "592"; }
          if(n==98){ code = "509"; }
          if(n==99){ code = "504"; }
          if(n==100){ code = "852"; }
          if(n==101){ code = "36"; }
          if(n==102){ code = "354"; }
          if(n==103){ code = "91"; }
          if(n==104){ code = "62"; }
          if(n==105){ code = "98"; }
          if(n==106){ code = "964"; }
          if(n==107){ code = "353"; }
          if(n==108){ code = "972"; }
          if(n==109){ code = "39"; }
          if(n==110){ code = "225"; }
          if(n==111){ code = "876"; }
          if(n==112){ code = "81"; }
          if(n==113){ code = "962"; }
          // Also stored at n==183, n==215 and n==234, so four arguments return this code.
          if(n==114){ code = "7"; }
          if(n==115){ code = "254"; }
          if(n==116){ code = "686"; }
          if(n==117){ code = "850"; }
          // Also stored at n==204.
          if(n==118){ code = "82"; }
          if(n==119){ code = "965"; }
          if(n==120){ code = "996"; }
          if(n==121){ code = "856"; }
          if(n==122){ code = "371"; }
          if(n==123){ code = "961"; }
          if(n==124){ code = "266"; }
          if(n==125){ code = "231"; }
          if(n==126){ code = "218"; }
          if(n==127){ code = "41"; }
          if(n==128){ code = "370"; }
          if(n==129){ code = "352"; }
          if(n==130){ code = "853"; }
          if(n==131){ code = "389"; }
          if(n==132){ code = "261"; }
          if(n==133){ code = "265"; }
          if(n==134){ code = "60"; }
          if(n==135){ code = "960"; }
          if(n==136){ code = "223"; }
          if(n==137){ code = "356"; }
          if(n==138){ code = "692"; }
          if(n==139){ code = "596"; }
          if(n==140){ code = "222"; }
          if(n==141){ code = "230"; }
          if(n==142){ code = "269"; }
          if(n==143){ code = "52"; }
          if(n==144){ code = "691"; }
          if(n==145){ code = "808"; }
          if(n==146){ code = "373"; }
          if(n==147){ code = "377"; }
          if(n==148){ code = "976"; }
          if(n==149){ code = "664"; }
          if(n==150){ code = "212"; }
          if(n==151){ code = "258"; }
          if(n==152){ code = "95"; }
          if(n==153){ code = "264"; }
          if(n==154){ code = "674"; }
          if(n==155){ code = "977"; }
          if(n==156){ code = "31"; }
          if(n==157){ code = "599"; }
          if(n==158){ code = "869"; }
          if(n==159){ code = "687"; }
          if(n==160){ code = "64"; }
          if(n==161){ code = "505"; }
          if(n==162){ code = "227"; }
          if(n==163){ code = "234"; }
          if(n==164){ code = "683"; }
          if(n==165){ code = "672"; }
          if(n==166){ code = "850"; }
          if(n==167){ code = "47"; }
          if(n==168){ code = "968"; }
          if(n==169){ code = "92"; }
          if(n==170){ code = "680"; }
          if(n==171){ code = "507"; }
          if(n==172){ code = "675"; }
          if(n==173){ code = "595"; }
          if(n==174){ code = "51"; }
          if(n==175){ code = "63"; }
          if(n==176){ code = "48"; }
          if(n==177){ code = "351"; }
          if(n==178){ code = "787"; }
          if(n==179){ code = "974"; }
          if(n==180){ code = "262"; }
          if(n==181){ code = "40"; }
          // Also stored at n==190 and n==214.
          if(n==182){ code = "670"; }
          if(n==183){ code = "7"; }
          if(n==184){ code = "250"; }
          if(n==185){ code = "290"; }
          if(n==186){ code = "869"; }
          if(n==187){ code = "758"; }
          if(n==188){ code = "508"; }
          if(n==189){ code = "809"; }
          if(n==190){ code = "670"; }
          if(n==191){ code = "378"; }
          if(n==192){ code = "239"; }
          if(n==193){ code = "966"; }
          if(n==194){ code = "221"; }
          // Also stored at n==243.
          if(n==195){ code = "381"; }
          if(n==196){ code = "248"; }
          if(n==197){ code = "232"; }
          if(n==198){ code = "65"; }
          if(n==199){ code = "421"; }
          if(n==200){ code = "386"; }
          if(n==201){ code = "677"; }
          if(n==202){ code = "252"; }
          if(n==203){ code = "27"; }
          if(n==204){ code = "82"; }
          if(n==205){ code = "34"; }
          if(n==206){ code = "94"; }
          if(n==207){ code = "249"; }
          if(n==208){ code = "597"; }
          if(n==209){ code = "268"; }
          if(n==210){ code = "46"; }
          if(n==211){ code = "41"; }
          if(n==212){ code = "963"; }
          if(n==213){ code = "886"; }
          if(n==214){ code = "670"; }
          if(n==215){ code = "7"; }
          if(n==216){ code = "255"; }
          if(n==217){ code = "66"; }
          if(n==218){ code = "228"; }
          if(n==219){ code = "690"; }
          if(n==220){ code = "676"; }
          if(n==221){ code = "868"; }
          if(n==222){ code = "216"; }
          if(n==223){ code = "90"; }
          if(n==224){ code = "993"; }
          if(n==225){ code = "649"; }
          if(n==226){ code = "688"; }
          if(n==227){ code = "256"; }
          if(n==228){ code = "380"; }
          if(n==229){ code = "971"; }
          if(n==230){ code = "44"; }
          if(n==231){ code = "1"; }
          if(n==232){ code = "1"; }
          if(n==233){ code = "598"; }
          if(n==234){ code = "7"; }
          if(n==235){ code = "678"; }
          if(n==236){ code = "379"; }
          if(n==237){ code = "58"; }
          if(n==238){ code = "84"; }
          if(n==239){ code = "808"; }
          if(n==240){ code = "681"; }
          if(n==241){ code = "685"; }
          if(n==242){ code = "967"; }
          if(n==243){ code = "381"; }
          if(n==244){ code = "260"; }
          // This is the highest key. Arguments of 245 or more produce n of 246 or more and fall
          // through every test.
          if(n==245){ code="263"; }
          // Returns the field, not a local value. After get_code(0), a call to get_code(500) also
          // returns "93", because nothing matched and the field still holds the earlier result.
          return code;
        }
    }
}
