/*
 * Localizes the game's fixed UI labels once at startup. A MonoBehaviour holds fourteen
 * Inspector-assigned arrays of UnityEngine.UI.Text, one per screen or panel. Awake reads the
 * stored language choice from PlayerPrefs: 1 writes English strings and font sizes into every
 * array, 2 writes Korean ones, and any other value leaves all labels as authored in the scene.
 * Both branches address the same index in each array, so a slot number is the only link between
 * the scene setup and this script. ChangeLangauge is reached only from Awake in this class, so a
 * later change to the stored value is not applied here until the component awakens again.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each public array must be filled in the Inspector in the exact slot order used below, and must
/// be at least as long as its highest written index plus one: mainTxt 102, trainTxt 16, leagueTxt
/// 30, mentorTxt 65, mentorNameTxt 40, liveTxt 96, shopTxt 31, missionTxt 12, menuTxt 52,
/// cutSceneTxt 38, helpTxt 21, etcTxt 58, popupTxt 69, tutoTxt 10. A shorter array or an empty slot
/// throws partway through. Every later label in that branch then keeps its scene text.
/// </summary>
public class LanguageManager : MonoBehaviour {
    
    // 메인 페이지
    public Text[] mainTxt;

    // 훈련페이지
    public Text[] trainTxt;

    // 리그 페이지
    public Text[] leagueTxt;

    // 멘토 페이지
    public Text[] mentorTxt, mentorNameTxt;
    
    // 생활 페이지
    public Text[] liveTxt;

    // 상점 페이지
    public Text[] shopTxt;

    // 미션 페이지
    public Text[] missionTxt;

    // 메뉴 페이지
    public Text[] menuTxt;

    // 컷씬
    public Text[] cutSceneTxt;

    // 도움말
    public Text[] helpTxt;

    // 기타 페이지
    public Text[] etcTxt;

    // 팝업
    public Text[] popupTxt;

    // 튜토리얼
    public Text[] tutoTxt;

    /// <summary>
    /// Awake runs once when the component is first loaded on an active object. For objects loaded
    /// with the scene, that happens before their Start calls, so scripts that read these labels in
    /// Start already see the localized text. The branch here only chooses the argument; all the
    /// writing happens in ChangeLangauge.
    /// </summary>
    void Awake()
    {
        // GetInt returns 0 when the key has never been saved. A first launch, like any stored
        // value other than 1 or 2, therefore matches neither test and keeps the scene's authored
        // labels. The key is read once per comparison, and both reads give the same value because
        // nothing in between writes it.
        if (PlayerPrefs.GetInt("GameLanguage") == 1)
        {
            ChangeLangauge(1);
        }
        else if(PlayerPrefs.GetInt("GameLanguage") == 2)
        {
            ChangeLangauge(2);
        }
    }

    /// <summary>
    /// Writes one complete language set. Each branch walks the arrays page by page in the same
    /// order: main, training, league, mentor, living, shop, menu, cutscene, help, mission, etc,
    /// popup, tutorial. For most slots it sets .text and then .fontSize. Slots whose size is never
    /// assigned keep the size authored in the scene. An argument other than 1 or 2 changes nothing.
    /// </summary>
    void ChangeLangauge(int num)
    {
        // English sizes are mostly smaller than the Korean branch's sizes for the same slot. For
        // example, the six main tabs get 25 here and 30 there, so a size copied from one branch to
        // the other changes how that label fills its box.
        if (num == 1)
        {
            // Slots 0 to 5 are the six main tab captions. The loop right after them sizes exactly
            // these six, because its bound is exclusive (i < 6).
            mainTxt[0].text = "Condition";
            mainTxt[1].text = "Training";
            mainTxt[2].text = "League";
            mainTxt[3].text = "Mentor";
            mainTxt[4].text = "Living";
            mainTxt[5].text = "Shop";

            for (int i = 0; i < 6; i++)
            {
                mainTxt[i].fontSize = 25;
            }

            // Slots 6 to 25 form the stat card. Stat names sit at 6, 9, 11, 14, 17, 19, 22 and 24,
            // and each is followed by one or two effect labels. Inserting a stat shifts every
            // later index, and that shift has to be mirrored in the scene arrays and in the Korean
            // branch.
            mainTxt[6].text = "Shooting";
            mainTxt[7].text = "Maximum Power";
            mainTxt[8].text = "Ignore Goalkeeper\nSuccessful PK";
            mainTxt[9].text = "Dribbling";
            mainTxt[10].text = "Dribbling Speed";
            mainTxt[11].text = "Passing";
            mainTxt[12].text = "Maximum Power";
            mainTxt[13].text = "Successful Assist";
            mainTxt[14].text = "Positioning";
            mainTxt[15].text = "Goal Chance\nPK Chance";
            mainTxt[16].text = "Chance Capture Rate";
            mainTxt[17].text = "Vision";
            mainTxt[18].text = "Max No. of Team Member Capture";
            mainTxt[19].text = "Set Piece";
            mainTxt[20].text = "Maximum Power";
            mainTxt[21].text = "Ignore Defense Wall";
            mainTxt[22].text = "Endurance";
            mainTxt[23].text = "Rate of Emaciation During Game";
            mainTxt[24].text = "Stamina";
            mainTxt[25].text = "Maximum Increase in Stamina";

            // The loop gives all twenty slots from 6 through 25 a base size of 20. The single-slot
            // assignments after it must stay below the loop, because otherwise the loop would
            // overwrite them with 20 again.
            for (int i = 6; i < 26; i++)
            {
                mainTxt[i].fontSize = 20;
            }

            // The overrides lower only some effect labels; the stat names keep the base 20. For
            // example, slot 8, which holds a two-line string, drops to 14, slot 16 drops to 15,
            // and slot 21 drops to 16.
            mainTxt[7].fontSize = 19;
            mainTxt[8].fontSize = 14;
            mainTxt[10].fontSize = 19;
            mainTxt[12].fontSize = 19;
            mainTxt[13].fontSize = 19;
            mainTxt[16].fontSize = 15;
            mainTxt[18].fontSize = 18;
            mainTxt[20].fontSize = 19;
            mainTxt[21].fontSize = 16;
            mainTxt[23].fontSize = 19;
            mainTxt[25].fontSize = 19;

            // Slots 26 to 31 are six panel headings on the main page.
            mainTxt[26].text = "Fame";
            mainTxt[27].text = "Stamina";
            mainTxt[28].text = "Skill Ability";
            mainTxt[29].text = "Records";
            mainTxt[30].text = "Satisfaction";
            mainTxt[31].text = "Season Data";

            // The loop starts at 28, so only slots 28 to 31 are resized to 20. Slots 26 and 27
            // keep their scene-authored size, and the Korean branch uses the same 28 to 31 range.
            for (int i = 28; i < 32; i++)
            {
                mainTxt[i].fontSize = 20;
            }

            // Slots 32 to 37 are the record column headers. An embedded \n splits a header over
            // two lines, and the loop after them gives all six a size of 25.
            mainTxt[32].text = "Participation";
            mainTxt[33].text = "Goal";
            mainTxt[34].text = "Assist";
            mainTxt[35].text = "Successful\nPass";
            mainTxt[36].text = "Successful\nDribble";
            mainTxt[37].text = "Average\nRating";

            for (int i = 32; i < 38; i++)
            {
                mainTxt[i].fontSize = 25;
            }

            // Slots 38 to 60 hold 23 league names in ascending order. The season summaries at 95,
            // 98 and 101 list the same leagues in groups of 10, 8 and 5 (slots 38–47, 48–55,
            // 56–60). Those summaries are separate literals and are not built from these slots, so
            // a renamed league has to be edited in both places.
            mainTxt[38].text = "Show me the money";
            mainTxt[39].text = "A League of Own";
            mainTxt[40].text = "League of Leagues";
            mainTxt[41].text = "Amateur League";
            mainTxt[42].text = "K-League Challenge";
            mainTxt[43].text = "Ligue 2";
            mainTxt[44].text = "Serie B";
            mainTxt[45].text = "Bundesliga 2";
            mainTxt[46].text = "Football League";
            mainTxt[47].text = "S.Division";
            mainTxt[48].text = "K-League";
            mainTxt[49].text = "J-League";
            mainTxt[50].text = "AFC Cup";
            mainTxt[51].text = "CAF Cup";
            mainTxt[52].text = "CONCACAF Cup";
            mainTxt[53].text = "Eredivisie";
            mainTxt[54].text = "Ligue 1";
            mainTxt[55].text = "Serie A";
            mainTxt[56].text = "Bundesliga";
            mainTxt[57].text = "Premier League";
            mainTxt[58].text = "Primera Liga";
            mainTxt[59].text = "Europa League";
            mainTxt[60].text = "Champions League";
            // Slots 61 to 83 are 23 identical placeholder labels, matching in count the 23 league
            // names above. This method only ever writes the placeholder word into them.
            mainTxt[61].text = "None";
            mainTxt[62].text = "None";
            mainTxt[63].text = "None";
            mainTxt[64].text = "None";
            mainTxt[65].text = "None";
            mainTxt[66].text = "None";
            mainTxt[67].text = "None";
            mainTxt[68].text = "None";
            mainTxt[69].text = "None";
            mainTxt[70].text = "None";
            mainTxt[71].text = "None";
            mainTxt[72].text = "None";
            mainTxt[73].text = "None";
            mainTxt[74].text = "None";
            mainTxt[75].text = "None";
            mainTxt[76].text = "None";
            mainTxt[77].text = "None";
            mainTxt[78].text = "None";
            mainTxt[79].text = "None";
            mainTxt[80].text = "None";
            mainTxt[81].text = "None";
            mainTxt[82].text = "None";
            mainTxt[83].text = "None";

            // Slot 84 is the satisfaction panel heading and is sized on its own. Slots 85 to 90
            // are its six category labels, which the loop with exclusive bound 91 resizes
            // together.
            mainTxt[84].text = "Satisfaction";
            mainTxt[84].fontSize = 20;
            mainTxt[85].text = "Fashion";
            mainTxt[86].text = "Happiness";
            mainTxt[87].text = "Vehicle";
            mainTxt[88].text = "Star Quality";
            mainTxt[89].text = "Real Estate";
            mainTxt[90].text = "Wealthy";
            for (int i = 85; i < 91; i++)
            {
                mainTxt[i].fontSize = 22;
            }
            // The sentence in slot 91 speaks of six stats, matching the six labels at 85 to 90.
            // Slot 92 lists the thresholds 10, 25, 50, 75 and 90 as plain text; this class reads
            // no threshold value. The loop with bound 93 sizes only slots 91 and 92.
            mainTxt[91].text = "Satisfaction is the average of six stats.";
            mainTxt[92].text = "Over 10 -> All Skill Ability + lv.1\nOver 25 -> Physical Endurance 10% Increase\nOver 50 -> Training Effect Doubled\nOver 75 -> Drink Charging Time Doubled\nOver 90 -> All Skill Ability + lv.5";
            for (int i = 91; i < 93; i++)
            {
                mainTxt[i].fontSize = 18;
            }
            
            // Slots 93 to 101 form three season blocks of three slots each: a title, a
            // clubs-per-league line, and a league progression string. The club counts 10, 12 and
            // 16 are literal text.
            mainTxt[93].text = "Season 1";
            mainTxt[94].text = "10 clubs per league";
            mainTxt[95].text = "Show me the money < A League of Own < League of Leagues < Amateur League < K-League Challenge\n< Ligue 2 < Serie B < Bundesliga 2\n< Football League < S.Division";
            mainTxt[96].text = "Season 2";
            mainTxt[97].text = "12 clubs per league";
            mainTxt[98].text = "K-League < J-League < AFC Cup < CAF Cup < CONCACAF Cup\n< Eredivisie < Ligue 1 < Serie A";
            mainTxt[99].text = "Season 3";
            mainTxt[100].text = "16 clubs per league";
            mainTxt[101].text = "Bundesliga < Premier League < Primera Liga\n< Europa League < Champions League";

            // The three loops size only the title and club-count slots of each block (93–94,
            // 96–97, 99–100) to 28. The long progression strings at 95, 98 and 101 keep their
            // scene size.
            for (int i = 93; i <= 94; i++)
            {
                mainTxt[i].fontSize = 28;
            }
            for (int i = 96; i <= 97; i++)
            {
                mainTxt[i].fontSize = 28;
            }
            for (int i = 99; i <= 100; i++)
            {
                mainTxt[i].fontSize = 28;
            }



            //=======================================================================================
            //=======================================================================================
            // Training Page

            trainTxt[0].text = "Shooting";
            trainTxt[1].text = "Dribbling";
            trainTxt[2].text = "Passing";
            trainTxt[3].text = "Positioning";
            trainTxt[4].text = "Vision";
            trainTxt[5].text = "Set Piece";
            trainTxt[6].text = "Endurance";
            trainTxt[7].text = "Stamina";
            // The loop sizes the eight training stat tabs, slots 0 to 7. These follow the same
            // stat order as the main card's stat names and mentorTxt slots 0 to 7.
            for (int i = 0; i <= 7; i++)
            {
                trainTxt[i].fontSize = 25;
            }

            // Slots 8 to 10 are three detail headings, sized to 25 by their own loop. Slots 11 to
            // 15 (upgrade and start buttons, two speed options and a stamina note) get no size in
            // either branch and keep the scene's.
            trainTxt[8].text = "Quality of training";
            trainTxt[9].text = "Experience";
            trainTxt[10].text = "Mentor Bonus";
            for (int i = 8; i <= 10; i++)
            {
                trainTxt[i].fontSize = 25;
            }
            trainTxt[11].text = "Upgrade";
            trainTxt[12].text = "Start";

            // Slots 13 and 14 label the 2x and 3x options. Slot 15 is a note about stamina use; it
            // is display text only and nothing in this class acts on it.
            trainTxt[13].text = "2x speed";
            trainTxt[14].text = "3x speed";

            trainTxt[15].text = "Stamina is equally consumed.";



            //=======================================================================================
            //=======================================================================================
            //------------리그 페이지-------------
            leagueTxt[0].text = "Advancement\n\nRelegation";
            // Slot 0 packs two words into one Text. The English string puts two line breaks
            // between them while the Korean one uses a single break, so the same font size gives a
            // taller block here.
            leagueTxt[0].fontSize = 16;
            leagueTxt[1].text = "Next match";
            leagueTxt[1].fontSize = 25;
            leagueTxt[2].text = "League\nChanges";
            leagueTxt[2].fontSize = 22;
            // Slots 3, 6 to 14, 16, 17, 21 to 25 and 29 are never resized in either branch, so
            // they keep their scene-authored size whichever language is chosen.
            leagueTxt[3].text = "Game Start";
            leagueTxt[4].text = "Game Revenue";
            leagueTxt[4].fontSize = 25;
            leagueTxt[5].text = "Rank";
            leagueTxt[5].fontSize = 25;
            leagueTxt[6].text = "Clubs";
            // Slots 7 to 14 are the standings column headers. English uses one- to three-character
            // abbreviations, while the Korean branch writes short words into the same slots. The
            // scene's column widths therefore have to hold both.
            leagueTxt[7].text = "P";
            leagueTxt[8].text = "W";
            leagueTxt[9].text = "D";
            leagueTxt[10].text = "L";
            leagueTxt[11].text = "F";
            leagueTxt[12].text = "A";
            leagueTxt[13].text = "+/-";
            leagueTxt[14].text = "Pts";

            // Slots 15 to 29 belong to the in-match overlay and the result panel. In order, they
            // hold a half-time heading, stamina and free-drink options, a second-half button,
            // drink-shortage and bench notices, then the end-of-game result labels from 21 to 29.
            leagueTxt[15].text = "The first half end";
            leagueTxt[15].fontSize = 50;
            leagueTxt[16].text = "Stamina charging";
            leagueTxt[17].text = "Free drink";
            leagueTxt[18].text = "The second half begins";
            leagueTxt[18].fontSize = 27;
            leagueTxt[19].text = "There is not enough drink.";
            leagueTxt[19].fontSize = 40;
            leagueTxt[20].text = "I'm watching on the bench.";
            leagueTxt[20].fontSize = 35;
            leagueTxt[21].text = "End of game";
            leagueTxt[22].text = "Goal";
            leagueTxt[23].text = "Assist";
            leagueTxt[24].text = "Pass";
            leagueTxt[25].text = "Dribble";
            leagueTxt[26].text = "My Ratings";
            leagueTxt[27].text = "Game Revenue";
            leagueTxt[28].text = "Record Bonus";

            // The loop sizes the three result-value headings, slots 26 to 28, together. Slots 22
            // to 25 above them keep their scene size.
            for (int i = 26; i <= 28; i++)
            {
                leagueTxt[i].fontSize = 30;
            }
            leagueTxt[29].text = "OK";



            //=======================================================================================
            //=======================================================================================
            //----------------멘토 페이지 ---------------

            mentorTxt[0].text = "Shoot";
            // Slots 0 to 11 are the mentor effect categories. The first eight are the stats in the
            // main-card order, and slots 8 to 11 are four non-stat bonuses.
            mentorTxt[1].text = "Dribbling";
            mentorTxt[2].text = "Passing";
            mentorTxt[3].text = "Positioning";
            mentorTxt[4].text = "Vision";
            mentorTxt[5].text = "Set Piece";
            mentorTxt[6].text = "Endurance";
            mentorTxt[7].text = "Stamina";
            mentorTxt[8].text = "Training Number";
            mentorTxt[9].text = "Training Efficiency";
            mentorTxt[10].text = "Game Revenue";
            mentorTxt[11].text = "Stamina Recovery";
            // The loop gives all twelve categories a size of 15, then slot 6 is lowered to 14
            // after it. That exception only works because it comes after the loop. The Korean
            // branch applies 20 to all twelve with no exception.
            for (int i = 0; i <= 11; i++)
            {
                mentorTxt[i].fontSize = 15;
            }
            mentorTxt[6].fontSize = 14;

            // Slots 12 to 16 are the recruitment panel labels. Slot 12 contains a \n and gets a
            // larger size than its neighbours; slots 13 and 14 keep the scene size.
            mentorTxt[12].text = "Mentor\nRecruitment";
            mentorTxt[12].fontSize = 27;
            mentorTxt[13].text = "Mentor";
            mentorTxt[14].text = "Auto Reset";
            mentorTxt[15].text = "Immediate Reset";
            mentorTxt[15].fontSize = 23;
            mentorTxt[16].text = "Free";
            mentorTxt[16].fontSize = 25;

            // Slots 17 to 56 hold 40 mentor display names. mentorNameTxt repeats the same 40 names
            // in the same order, so in both branches mentorTxt[17 + k] and mentorNameTxt[k] carry
            // the same string. For example, mentorTxt[43] and mentorNameTxt[26] receive the same
            // name.
            mentorTxt[17].text = "L.Messy";
            mentorTxt[18].text = "C.Ronaldu";
            mentorTxt[19].text = "D.Maradon";
            mentorTxt[20].text = "Pelee";
            mentorTxt[21].text = "Ronaldu";
            mentorTxt[22].text = "Z.Ibrah";
            mentorTxt[23].text = "L.Suares";
            mentorTxt[24].text = "Neimar";
            mentorTxt[25].text = "A.Iniesto";
            mentorTxt[26].text = "A.Griezman";
            mentorTxt[27].text = "P.Pogbam";
            mentorTxt[28].text = "L.Modrich";
            mentorTxt[29].text = "P.Dybalo";
            mentorTxt[30].text = "G.Bane";
            mentorTxt[31].text = "R.Lewan";
            mentorTxt[32].text = "E.Hazad";
            mentorTxt[33].text = "D.Silba";
            mentorTxt[34].text = "N.Kanten";
            mentorTxt[35].text = "M.Ozel";
            mentorTxt[36].text = "H.Kane";
            mentorTxt[37].text = "S.Agueru";
            mentorTxt[38].text = "K.DeBrune";
            mentorTxt[39].text = "M.Rous";
            mentorTxt[40].text = "T.Mulle";
            mentorTxt[41].text = "H.Mato";
            mentorTxt[42].text = "W.Rooni";
            mentorTxt[43].text = "Son";
            mentorTxt[44].text = "M.Fellani";
            mentorTxt[45].text = "M.Ballotel";
            mentorTxt[46].text = "D.Steride";
            mentorTxt[47].text = "Bro";
            mentorTxt[48].text = "Supportor";
            mentorTxt[49].text = "Soccer Maniac";
            mentorTxt[50].text = "Neighborhood";
            mentorTxt[51].text = "A.Pergueson";
            mentorTxt[52].text = "P.Guardio";
            mentorTxt[53].text = "J.Mourinu";
            mentorTxt[54].text = "J.Klope";
            mentorTxt[55].text = "A.Vengur";
            mentorTxt[56].text = "R.Mancinee";

            // The inclusive bounds 17 and 56 cover exactly the 40 name slots and none of the
            // category or panel slots around them.
            for (int i = 17; i <= 56; i++)
            {
                mentorTxt[i].fontSize = 18;
            }

            //기본 정보

            mentorTxt[57].text = "Mentor Effects";
            mentorTxt[58].text = "Increases training effectiveness\nwhen organized";
            mentorTxt[59].text = "Current Lv";
            mentorTxt[60].text = "Next Lv";
            // Slots 57 to 60 and 61 to 64 are two panels with the same four-slot layout: heading,
            // effect description, current level and next level. Each position gets the same size
            // in both panels (35, 19, 21, 21 here), so slot 61 + k mirrors slot 57 + k.
            mentorTxt[57].fontSize = 35;
            mentorTxt[58].fontSize = 19;
            mentorTxt[59].fontSize = 21;
            mentorTxt[60].fontSize = 21;
            mentorTxt[61].text = "Mentor Effects";
            mentorTxt[62].text = "Increases specific effectiveness\nwhen organized";
            mentorTxt[63].text = "Current Lv";
            mentorTxt[64].text = "Next Lv";
            mentorTxt[61].fontSize = 35;
            mentorTxt[62].fontSize = 19;
            mentorTxt[63].fontSize = 21;
            mentorTxt[64].fontSize = 21;


            // A second name list, indexed from 0. Its 40 entries match mentorTxt 17 to 56 one for
            // one, so renaming or reordering a mentor has to be done in both arrays and in both
            // branches.
            mentorNameTxt[0].text = "L.Messy";
            mentorNameTxt[1].text = "C.Ronaldu";
            mentorNameTxt[2].text = "D.Maradon";
            mentorNameTxt[3].text = "Pelee";
            mentorNameTxt[4].text = "Ronaldu";
            mentorNameTxt[5].text = "Z.Ibrah";
            mentorNameTxt[6].text = "L.Suares";
            mentorNameTxt[7].text = "Neimar";
            mentorNameTxt[8].text = "A.Iniesto";
            mentorNameTxt[9].text = "A.Griezman";
            mentorNameTxt[10].text = "P.Pogbam";
            mentorNameTxt[11].text = "L.Modrich";
            mentorNameTxt[12].text = "P.Dybalo";
            mentorNameTxt[13].text = "G.Bane";
            mentorNameTxt[14].text = "R.Lewan";
            mentorNameTxt[15].text = "E.Hazad";
            mentorNameTxt[16].text = "D.Silba";
            mentorNameTxt[17].text = "N.Kanten";
            mentorNameTxt[18].text = "M.Ozel";
            mentorNameTxt[19].text = "H.Kane";
            mentorNameTxt[20].text = "S.Agueru";
            mentorNameTxt[21].text = "K.DeBrune";
            mentorNameTxt[22].text = "M.Rous";
            mentorNameTxt[23].text = "T.Mulle";
            mentorNameTxt[24].text = "H.Mato";
            mentorNameTxt[25].text = "W.Rooni";
            mentorNameTxt[26].text = "Son";
            mentorNameTxt[27].text = "M.Fellani";
            mentorNameTxt[28].text = "M.Ballotel";
            mentorNameTxt[29].text = "D.Steride";
            mentorNameTxt[30].text = "Bro";
            mentorNameTxt[31].text = "Supportor";
            mentorNameTxt[32].text = "Soccer Maniac";
            mentorNameTxt[33].text = "Neighborhood";
            mentorNameTxt[34].text = "A.Pergueson";
            mentorNameTxt[35].text = "P.Guardio";
            mentorNameTxt[36].text = "J.Mourinu";
            mentorNameTxt[37].text = "J.Klope";
            mentorNameTxt[38].text = "A.Vengur";
            mentorNameTxt[39].text = "R.Mancinee";
            // The bound 39 is inclusive, so all 40 names are covered. These are sized 20, while
            // the same names in mentorTxt get 18.
            for (int i = 0; i <= 39; i++)
            {
                mentorNameTxt[i].fontSize = 20;
            }



            //===============================================================================
            //===============================================================================
            //--------------- 생활 페이지 ---------------

            liveTxt[0].text = "Costume";
            // Slots 0 to 3 are the four living-page tabs, sized together by the loop after them.
            liveTxt[1].text = "Shopping";
            liveTxt[2].text = "Real estate";
            liveTxt[3].text = "Hobby";
            for (int i = 0; i <= 3; i++)
            {
                liveTxt[i].fontSize = 25;
            }

            // Slots 4 to 38 are 35 separate owned-state labels, and every one receives the same
            // word. No loop is used; each slot is written by its own statement, and none of them
            // is resized.
            liveTxt[4].text = "Owned";
            liveTxt[5].text = "Owned";
            liveTxt[6].text = "Owned";
            liveTxt[7].text = "Owned";
            liveTxt[8].text = "Owned";
            liveTxt[9].text = "Owned";
            liveTxt[10].text = "Owned";
            liveTxt[11].text = "Owned";
            liveTxt[12].text = "Owned";
            liveTxt[13].text = "Owned";
            liveTxt[14].text = "Owned";
            liveTxt[15].text = "Owned";
            liveTxt[16].text = "Owned";
            liveTxt[17].text = "Owned";
            liveTxt[18].text = "Owned";
            liveTxt[19].text = "Owned";
            liveTxt[20].text = "Owned";
            liveTxt[21].text = "Owned";
            liveTxt[22].text = "Owned";
            liveTxt[23].text = "Owned";
            liveTxt[24].text = "Owned";
            liveTxt[25].text = "Owned";
            liveTxt[26].text = "Owned";
            liveTxt[27].text = "Owned";
            liveTxt[28].text = "Owned";
            liveTxt[29].text = "Owned";
            liveTxt[30].text = "Owned";
            liveTxt[31].text = "Owned";
            liveTxt[32].text = "Owned";
            liveTxt[33].text = "Owned";
            liveTxt[34].text = "Owned";
            liveTxt[35].text = "Owned";
            liveTxt[36].text = "Owned";
            liveTxt[37].text = "Owned";
            liveTxt[38].text = "Owned";

            // Slots 39 to 76 are 38 price labels written as fixed strings; nothing here computes
            // them. The English amounts use a B or C suffix exactly where the Korean branch uses 만
            // or 억. For example, slot 59 is 1C5,000B here and 1억5천만 there, so a price change has
            // to be written in both notations.
            liveTxt[39].text = "100B";
            liveTxt[40].text = "350B";
            liveTxt[41].text = "150B";
            liveTxt[42].text = "250B";
            liveTxt[43].text = "500B";
            liveTxt[44].text = "125B";
            liveTxt[45].text = "250B";
            liveTxt[46].text = "500B";
            liveTxt[47].text = "175B";
            liveTxt[48].text = "225B";
            liveTxt[49].text = "300B";
            liveTxt[50].text = "150B";
            liveTxt[51].text = "275B";
            liveTxt[52].text = "100B";
            liveTxt[53].text = "300B";
            liveTxt[54].text = "500B";
            liveTxt[55].text = "1,000B";
            liveTxt[56].text = "3,000B";
            liveTxt[57].text = "1,000B";
            liveTxt[58].text = "7,500B";
            liveTxt[59].text = "1C5,000B";
            liveTxt[60].text = "3C5,000B";
            liveTxt[61].text = "7C";
            liveTxt[62].text = "25C";
            liveTxt[63].text = "50C";
            liveTxt[64].text = "100C";
            liveTxt[65].text = "250C";
            liveTxt[66].text = "500C";
            liveTxt[67].text = "1,000B";
            liveTxt[68].text = "5,000B";
            liveTxt[69].text = "3C";
            liveTxt[70].text = "10C";
            liveTxt[71].text = "25C";
            liveTxt[72].text = "50C";
            liveTxt[73].text = "75C";
            liveTxt[74].text = "200C";
            liveTxt[75].text = "500C";
            liveTxt[76].text = "1,000C";


            // Slots 77 to 86 are ten hobby names. The loop after them, with inclusive bounds,
            // sizes all ten.
            liveTxt[77].text = "Game";
            liveTxt[78].text = "Movie";
            liveTxt[79].text = "Sophisticated";
            liveTxt[80].text = "Leisure";
            liveTxt[81].text = "Date";
            liveTxt[82].text = "Friends";
            liveTxt[83].text = "Clubs";
            liveTxt[84].text = "VIP parties";
            liveTxt[85].text = "Horse riding";
            liveTxt[86].text = "Space travel";
            for (int i = 77; i <= 86; i++)
            {
                liveTxt[i].fontSize = 19;
            }

            // Slots 87 to 95 are shared living-page labels: two effect headings, a fading note,
            // enjoy and buy buttons, an owned marker, two availability notes at 93 and 94, and an
            // equip button. None of them is resized in either branch, and the fame conditions in
            // 93 and 94 are only text.
            liveTxt[87].text = "Purchase Effect";
            liveTxt[88].text = "Hobby Effect";
            liveTxt[89].text = "Happiness effects disappear over time.";
            liveTxt[90].text = "Enjoy";
            liveTxt[91].text = "Buy";
            liveTxt[92].text = "Owned";
            liveTxt[93].text = "Available from [Fame Lv.61]";
            liveTxt[94].text = "Available from [Fame Lv.101]";
            liveTxt[95].text = "Equip";




            //=======================================================================================
            //=======================================================================================
            //------------------ 상점 페이지 ------------

            shopTxt[0].text = "Remove Ads";
            // Slots 0 to 3 are the four shop tabs, sized together by the inclusive loop after
            // them.
            shopTxt[1].text = "Items";
            shopTxt[2].text = "Packages";
            shopTxt[3].text = "Club Change";

            for (int i = 0; i <= 3; i++)
            {
                shopTxt[i].fontSize = 25;
            }

            // Slots 4 to 19 are price captions. Slots 4 to 7 and 8 to 11 receive the same four
            // strings in the same order. Slots 12 to 15 are in-game amounts in the same suffix
            // notation as the living page, and 16 to 19 are store prices. The Korean branch writes
            // won amounts into the same slots. Nothing here reads these values from a store
            // catalogue.
            shopTxt[4].text = "Free";
            shopTxt[5].text = "$0.99";
            shopTxt[6].text = "$9.99";
            shopTxt[7].text = "$29.99";
            shopTxt[8].text = "Free";
            shopTxt[9].text = "$0.99";
            shopTxt[10].text = "$9.99";
            shopTxt[11].text = "$29.99";
            shopTxt[12].text = "100B";
            shopTxt[13].text = "1,000B";
            shopTxt[14].text = "1C";
            shopTxt[15].text = "10C";
            shopTxt[16].text = "$9.99";
            shopTxt[17].text = "$29.99";
            shopTxt[18].text = "$49.99";
            shopTxt[19].text = "$89.99";
            // Slots 20 to 25 form the team-name dialog. The length limit stated in slot 21 is only
            // text; this class does not read or check the typed name. Only slots 21, 24 and 25 are
            // resized.
            shopTxt[20].text = "Decide your team name.";
            shopTxt[21].text = "Enter your club name.\n(Within 12 characters)";
            shopTxt[21].fontSize = 23;
            shopTxt[22].text = "Information entered";
            shopTxt[23].text = "No input";
            shopTxt[24].text = "Cancel";
            shopTxt[25].text = "Change";
            for (int i = 24; i <= 25; i++)
            {
                shopTxt[i].fontSize = 27;
            }

            // Slots 26 to 30 make up the remove-ads purchase panel, and each is sized on its own
            // line. Slot 30 is a fixed price string, separate from the prices at 4 to 19.
            shopTxt[26].text = "Remove Ads";
            shopTxt[26].fontSize = 40;
            shopTxt[27].text = "No more ads after the match and practice play.\nCaution!\nWhen you delete a game,\nthe effect disappears.";
            shopTxt[27].fontSize = 25;
            shopTxt[28].text = "+ 50 Bonus";
            shopTxt[28].fontSize = 35;
            shopTxt[29].text = "Purchase";
            shopTxt[29].fontSize = 25;
            shopTxt[30].text = "$ 4.99";
            shopTxt[30].fontSize = 25;

            

            //=======================================================================================
            //=======================================================================================
            // 메뉴 페이지 
            menuTxt[0].text = "Game Settings";
            // Slots 0 and 1 head the settings panel; only 0 gets a size here.
            menuTxt[0].fontSize = 37;
            menuTxt[1].text = "Select ball control";

            // Slots 2 and 4 name the two ball-control modes, and slots 3 and 5 describe them. Each
            // description is kept in the slot right after its mode name, so the pairs move
            // together if the layout changes.
            menuTxt[2].text = "Targeting";
            menuTxt[2].fontSize = 20;
            menuTxt[3].text = "A more precise ball control.\nAccurate but with less power.";
            menuTxt[3].fontSize = 20;
            menuTxt[4].text = "Drag";
            menuTxt[4].fontSize = 23;
            menuTxt[5].text = "unconstrained ball control.\nLess accurate but more powerful.";
            menuTxt[5].fontSize = 20;
            menuTxt[6].text = "Shooting";
            menuTxt[7].text = "Penalty Kick";
            menuTxt[8].text = "Pass";
            menuTxt[9].text = "Set Piece";
            for (int i = 6; i <= 9; i++)
            {
                menuTxt[i].fontSize = 20;
            }

            // Slots 10 to 17 repeat the two mode names four times: slot 10 + 2k holds Targeting
            // and slot 11 + 2k holds Drag, for k from 0 to 3. That is one pair for each of the
            // four action labels at 6 to 9. The loop sizes all eight.
            menuTxt[10].text = "Targeting";
            menuTxt[11].text = "Drag";
            menuTxt[12].text = "Targeting";
            menuTxt[13].text = "Drag";
            menuTxt[14].text = "Targeting";
            menuTxt[15].text = "Drag";
            menuTxt[16].text = "Targeting";
            menuTxt[17].text = "Drag";
            for (int i = 10; i <= 17; i++)
            {
                menuTxt[i].fontSize = 18;
            }

            // Slots 18 to 24 are menu button captions and get no size in either branch. Both
            // languages use \n inside some of them to break the caption over two lines.
            menuTxt[18].text = "Sound\nOn/Off";
            menuTxt[19].text = "Share";
            menuTxt[20].text = "FB\nPage";
            menuTxt[21].text = "Coupon";
            menuTxt[22].text = "Language";
            menuTxt[23].text = "Mission";
            menuTxt[24].text = "Ranking";

            // Slots 25 to 30 are ranking-category labels, and none is resized in either branch.
            menuTxt[25].text = "Fame";
            menuTxt[26].text = "Property";
            menuTxt[27].text = "Goal";
            menuTxt[28].text = "Assist";
            menuTxt[29].text = "Skill";
            menuTxt[30].text = "Details";

            // Slots 31 to 34 are the drink shop's title, description, free option and drink
            // button; their sizes come from the scene.
            menuTxt[31].text = "Drink Shop";
            menuTxt[32].text = "Stamina becomes full\nby drinking energy drinks";
            menuTxt[33].text = "Free";
            menuTxt[34].text = "Drink";

            // Slots 35 to 43 form the practice panel: a title, four practice types (only 39 is
            // resized), two headings at 40 and 41 sized by the loop, a note at 42 and a start
            // button at 43.
            menuTxt[35].text = "Practice Games";
            menuTxt[36].text = "Shoot";
            menuTxt[37].text = "Dribble";
            menuTxt[38].text = "Pass";
            menuTxt[39].text = "Set Piece";
            menuTxt[39].fontSize = 23;
            menuTxt[40].text = "Practice Number";
            menuTxt[41].text = "Reward";
            for (int i = 40; i <= 41; i++)
            {
                menuTxt[i].fontSize = 25;
            }
            menuTxt[42].text = "The Reward increases proportionally\nto the number of practice.";
            menuTxt[43].text = "Start";
            // Slots 44 to 48 are the individual-skill challenge panel and the two mode tabs at 47
            // and 48. Each gets its own size, except 46, which keeps the scene size.
            menuTxt[44].text = "Individual skill";
            menuTxt[44].fontSize = 40;
            menuTxt[45].text = "Keep playing until your last breath!\nTo win the high prize!";
            menuTxt[45].fontSize = 23;
            menuTxt[46].text = "Best Score";

            menuTxt[47].text = "Practice";
            menuTxt[47].fontSize = 25;
            menuTxt[48].text = "Competition";
            menuTxt[48].fontSize = 21;

            // Slots 49 to 51 are the language picker. In each branch the two option names are
            // written in that branch's language, so the picker's captions change along with the
            // rest of the UI.
            menuTxt[49].text = "Select Language";
            menuTxt[49].fontSize = 45;
            menuTxt[50].text = "English";
            menuTxt[51].text = "Korean";
            menuTxt[50].fontSize = 30;
            menuTxt[51].fontSize = 30;


            //=======================================================================================
            //=======================================================================================
            //--------------- 컷씬 스크립트 텍스트 ---------------


            cutSceneTxt[0].text = "Pheww.. Unemployed for 3 years..\n\n I have no money left and gave up on finding a job…\n\nNevermind, I'll just watch TV..";
            // cutSceneTxt holds 38 narrative strings, and none of them is resized. Each scene's
            // paragraphs and blank lines live inside one string as \n sequences, and the line
            // breaks differ between the two languages.
            cutSceneTxt[1].text = "Wow messi! He won again…\n\nI'm so jealous of him.\n\nWhen can I live a day like him?";
            cutSceneTxt[2].text = "An old soccer ball left in the corner of the room suddenly came into my eyes..\n\n'I was good at soccer when I was young…'\n\n'Hmm.. Should I start again?'";
            cutSceneTxt[3].text = "Alright! You only live once!\n\nI should take the challenge!\n\nMessi! Be aware!\n\nThe next Ballon d'Or will be mine!";
            // Slot 4 is a confirm-button caption placed between the opening story texts and the
            // later scenes. The story numbering therefore skips slot 4.
            cutSceneTxt[4].text = "OK";
            // Slots 5 to 37 are the later scenes. Each is a single Text, so editing a scene means
            // editing one long literal in each branch.
            cutSceneTxt[5].text = "I acquired the title of amateur!\nI'm not unemployed anymore!\n\nI will become the idol of the neighborhood kids\nwith my soccer skills!\n\nWhat is left is the professional title!";
            cutSceneTxt[6].text = "Wow, finally I got to sign my first professional contract!\n\nIs this a dream?\n\nIf I try a little harder,\nI'm not far from\nbecoming a word class.";
            cutSceneTxt[7].text = "I have finally make my name known to the world\nas a soccer star.\nThese players before me are competitors\nI have to go pass in the future.\n\nOh, wait. Isn't this just a dream??";
            cutSceneTxt[8].text = "Um.. I downloaded this soccer game from the store.. And what's this..\n\nCan't exit the game! It's just too much fun T.T\n\nSomeday I would like to become like one of the main\nstars of this game.";
            cutSceneTxt[9].text = "It's been long since I visited a game room.\n\nPeople who haven't tried eating cup noodles in game rooms will never get an idea of such wonderful taste.\n\nOh No!\nI didn't focus on control while eating the cup noodle. Damn it..";
            cutSceneTxt[10].text = "I played FIFA with my friends.\n\nLet's just use through passes to score goals!!\nI will definitely win this time to make fun of him!!";
            cutSceneTxt[11].text = "This is the reason I bought a smartphone!\n\nI'm going to watch a movie lying on my bed..\nEverything's good about watching movie on the phone except\nthat it lacks the sense of action.\nNext time I'll try going to the movies on my own.";
            cutSceneTxt[12].text = "I took courage and came to the movies by myself… hehe\n\nI even bought popcorns and coke!\n\nMunch munch..\n\n\"Excuse me, can you eat more quietly?\"\n\n'Yes… sure..'\n\n I feel much better watching movies on phone in my room..";
            cutSceneTxt[13].text = "Heww, I must have become pretty famous.\n\n I have been invited as the VIP for a popular movie! hehe\n\nThen, does that mean I can meet one of the most famous actress?\nI feel great about playing soccer..";
            cutSceneTxt[14].text = "While on my way to the library to read some books.. 'Oh, there's a comics book store?'\n\nI convinced myself that reading comics is also reading,\nand read all the Marvels series I had not yet finished.\n";
            cutSceneTxt[15].text = "It's my first time coming to a museum.\nI came with a notion that it is a famous exhibition.\n\nWhere can I get sophisticated?\nThere's no fun in this~~";
            cutSceneTxt[16].text = "[Orchestral performance]\n\nHmm.. I must learn to enjoy such things because I'll have classes from now on.\n\nUrghhh.. Trying to look elegant for several hours just tires me off.\nIdols are the bestT.T";
            cutSceneTxt[17].text = "Once I climed up the hill back of our neighborhood\nwith my dad when I was little.\n\nMany thoughts came in mind while I looked at the rising sun.\n\n'Mom, dad, I will soon make you live in luxury by becoming famous..\nJust wait for not too long..'";
            cutSceneTxt[18].text = "I came to the seashore to try surfing\nfor the first time in my life.\n\nI put aside the surfing board and looked for ladies around me…\nOh it's already time to go back home.";
            cutSceneTxt[19].text = "I challenged to sky dive with my teammate!\n\nWow~~ It feels like all the stress I have is disappearing!\n\nI had the confidence to score a goal pass Neuer..";
            cutSceneTxt[20].text = "Today is my girlfriend's birthday.\nI prepared cake and wine for her.\n\n'One day I will go meet you!'\nI promised to myself again.";
            cutSceneTxt[21].text = "A young lady caught me on a conversation\nwhile I was walking down the street.\n\n'Um, finally is it my chance? Should I bounce off at first?'\n\"What's te matter?\"\n\n\"You face looks very fortunate ^^\"\n\"Oh…damn it.\"";
            cutSceneTxt[22].text = "I had a chance to make contact with my middleschool classmate,\nso I asked her out for a date.\n\nOh no… She has become so much prettier..\nWhat should I do..\nI have an important match very soon..\n\nI wanted to sit out the upcoming match with herT.T";
            cutSceneTxt[23].text = "I invited my friends who were also unemployed.\n\nAlright, it's not a bad idea to chill out in the rooms eating some chips..\n\n'But by when do I have to play like this?'";
            cutSceneTxt[24].text = "I arrived at a nearby bar after getting an urgent call from my friends.\n\nHe said he will pay for it because he just got employed!\n\nI am glad for him..\n\nbut.. I feel a bit jealous too T.T\n\nWhen can I become like that..";
            cutSceneTxt[25].text = "I came to a beautiful sight with my friends on my automobile for back packing!\n\nFresh air and beautiful scenery, this is what I consider as true healing camp!\n\nI should take a good rest for a day without worrying about anything..";
            cutSceneTxt[26].text = "I wanted to go to a club,\nbut I had a club party in my house instead\nbecause I did not have enough confidence at the moment.\n\nI had ordered a mirror ball\nfew days ago for this party…\nI feel bitter..";
            cutSceneTxt[27].text = "Before entering the club…\nI dressed up nicely but accidently wore flip-flops..\n\n\nThis is so embarrassing..\nPeople behind me started mocking me…\nI ran back home as fast as I could..";
            cutSceneTxt[28].text = "I came to a club with my friend.\nOh, the club manager holds us\nby the hand and guides us in.\n\nIs this the power of fame?\nI came into the VIP room casually.";
            cutSceneTxt[29].text = "I have been invited to the VIP party\nheld at a top class hotel.\n\nI had wondered about what a world would that place to be.\nI felt peculiar, wondering if I can really go there.";
            cutSceneTxt[30].text = "My Armani outfit I bought with my pays just for this party…\n\nFinally I am trying this on!";
            cutSceneTxt[31].text = "Swimming party held at the rooftop of high-class hotel.\n\nOh… I don't know where should I keep my eyes on..\n\nThis place is heaven, heaven!\n";
            cutSceneTxt[32].text = "I came for horseriding.\nThe horse seems to be unmanageable..\n\nI wanted to ride the horse\nlike a great general in the movies.\n\nAs expected, trying something new is not easy..";
            cutSceneTxt[33].text = "The old man in my neighborhood always answers\n\"Horse food!\" when he means \"Of course!\"\n\nAh~ Carrots are horse food..\n\nHe was such a boring old man..";
            cutSceneTxt[34].text = "I speed through the wide ranging grounds with my beloved automobile.\n\nI can feel the great speed and the thrills running through my skin.";
            cutSceneTxt[35].text = "One of my dreams! Going on a space trip!\n\nI was fairly selected as an astronaut!\n\nAn unemployed… now going on a space trip..\nTruly, one needs to live long to see what will happen..";
            cutSceneTxt[36].text = "[February 27th of year 2019, self-photo with Earth]\n\n[Location: zero-gravity space]\n\nI will pass down this photo as a family treasure\n\nHehe.. This is amazing..\n";
            cutSceneTxt[37].text = "Oh. Something shinning brightly is coming toward us quickly!\n\nIs it possibly the Prometheus I saw in the movies?!\n\nI got goose bumps waiting for the encounter with the aliens..";


            //=======================================================================================
            //=======================================================================================
            // 도움말 스크립트

            helpTxt[0].text = "Each of the ability value\nhas a direct impact\non the game!";
            // helpTxt is grouped by page, and each group of explanation slots ends with one
            // confirm caption, at 3, 5, 10, 13, 17 and 20. Adding a line to a group shifts every
            // later confirm slot, both here and in the scene.
            helpTxt[1].text = "You can check out\nthe accumulated match data here!";
            helpTxt[1].fontSize = 25;
            helpTxt[2].text = "High satisfaction\nhas a bonus effect!\nUse it well!";
            helpTxt[3].text = "Ok";

            // Slot 4 is one long string that covers all eight stats in the main-card order, with
            // paragraphs separated by \n\n inside the literal.
            helpTxt[4].text = "Shooting : A higher shooting ability\nwill lower the chance of the keeper\nto save the goal!\nIn other words, enhances goal decisiveness!\n\nDribble : The player can move the ball\nquicker during dribbing!\n\nPass : The player can pass on the ball\nwith small motion!\n\nPositioning : More opportunities provided\nfrom the League matches!\n\nVision : Allows the player to see more of his teammates\nwhen met with a chance!\n\nSet Piece : Higher ability allows the player\nto shoot and pass directly\nignoring the defense line!\n\nEndurance : Lowers the reduction of stamina\nof the player during games!\n\nStamina : Maximum stamina is increased!";
            helpTxt[4].fontSize = 25;
            helpTxt[5].text = "Ok";

            // Slots 6 to 9 are the league-page hints, sized together by the loop to 24. Slot 10 is
            // their confirm caption and keeps the scene size.
            helpTxt[6].text = "These are the names of each league!\nRemember!You can only be qualified to next round\nif higher than 2nd place!";
            helpTxt[7].text = "You can check out\nthe current records of your team here!\n\nRank management is most important\nfor advancement!";
            helpTxt[8].text = "Fame, increase drastically with higher leagues.";
            helpTxt[9].text = "Relegation exists starting from the 2nd league!\nBe aware of your rank!";
            for (int i = 6; i <= 9; i++)
            {
                helpTxt[i].fontSize = 24;
            }
            helpTxt[10].text = "Ok";

            // Slots 11 to 13 are the mentor-page hints and their confirm caption; none of them is
            // resized in either branch.
            helpTxt[11].text = "Currently, these are the mentors that assist me!\n\nIt can comprise\none director and 3 players!\n\nThe better the mentor,\nits effects on training increases!";
            helpTxt[12].text = "You can experience\nthe bonus effects of the mentors\nthat are placed.";
            helpTxt[13].text = "Ok";

            // Slots 14 to 17 are the living-page hints and their confirm caption, also left at
            // scene sizes in both branches.
            helpTxt[14].text = "These costumes can only be used from [League Div.1]!\nBe aware! Starting from fame 61!";
            helpTxt[15].text = "There are free time as bonus effects\nfor each of the hobbies, so be aware!";
            helpTxt[16].text = "There are various items to increase satsfaction level.";
            helpTxt[17].text = "Ok";

            // Slots 18 to 20 are the shop-page hints; only slot 18 gets a size.
            helpTxt[18].text = "You can get free items.\n\nWatch these from time to time\nas a means of releasing your tension!";
            helpTxt[18].fontSize = 25;
            helpTxt[19].text = "You can buy the items\nyou need for the game.";
            helpTxt[20].text = "Ok";




            //=======================================================================================
            //=======================================================================================
            // 미션페이지
            missionTxt[0].text = "Play Practice : 10 times";
            // Slots 0 to 11 hold twelve mission captions. The targets they show, such as 10 times
            // or Lv.10, are literal text and are not read from mission data. The inclusive loop
            // after them sizes all twelve.
            missionTxt[1].text = "Play League : 5 times";
            missionTxt[2].text = "Play Training : 10 times";
            missionTxt[3].text = "Enjoy Hobbies : 10 times";
            missionTxt[4].text = "Make Records : Goal 10";
            missionTxt[5].text = "Make Records : Assist 15";
            missionTxt[6].text = "Make Records : Pass 20";
            missionTxt[7].text = "Make Records : Dribble 20";
            missionTxt[8].text = "Mentor Recruitment : 5 times";
            missionTxt[9].text = "Buy Vehicles : 1 time";
            missionTxt[10].text = "Raise Fame : Lv.10";
            missionTxt[11].text = "Promote to the next league";

            for (int i = 0; i <= 11; i++)
            {
                missionTxt[i].fontSize = 22;
            }


            //=======================================================================================
            //=======================================================================================
            // 기타 페이지
            etcTxt[0].text = "Stamina";
            // Slots 0 to 7 are match-setting labels, each given its own size. Slot 7 ends with " :
            // ", and the trailing space is part of the label.
            etcTxt[1].text = "Activity";
            etcTxt[2].text = "Low";
            etcTxt[3].text = "Medium";
            etcTxt[4].text = "High";
            etcTxt[5].text = "Speed";
            etcTxt[6].text = "Positioning";
            etcTxt[7].text = "My Skill : ";
            etcTxt[0].fontSize = 35;
            etcTxt[1].fontSize = 35;
            etcTxt[2].fontSize = 25;
            etcTxt[3].fontSize = 25;
            etcTxt[4].fontSize = 25;
            etcTxt[5].fontSize = 35;
            etcTxt[6].fontSize = 25;
            etcTxt[7].fontSize = 25;

            // Slot 8 is a multi-paragraph tip in one string and is not resized.
            etcTxt[8].text = "[Tip]\n\nAmong the ball control methods, the touch type is elaborate but has a limitation in power.\n\nThe drag type has a high degree of freedom and power, but the operation is somewhat difficult.\n\nIf you give the trajectory from the drag type to the curve, it is possible to jump over the enemy team.";

            // Slots 9 to 16 are pause and result labels. Slots 15 and 16 get the same text but
            // different sizes (22 and 35 here), so they are two separate places showing one
            // heading.
            etcTxt[9].text = "Pause";
            etcTxt[10].text = "Stamina";
            etcTxt[11].text = "Result";
            etcTxt[12].text = "Score";
            etcTxt[13].text = "Reward";
            etcTxt[14].text = "OK";
            etcTxt[15].text = "Reward info";
            etcTxt[15].fontSize = 22;
            etcTxt[16].text = "Reward info";
            etcTxt[16].fontSize = 35;
            // Slots 17 to 24 are eight score bands, and slots 25 to 32 are eight reward rates. By
            // count, band 17 + k lines up with rate 25 + k; for example, slot 19's band goes with
            // slot 27's rate. These figures are only text and take part in no calculation here.
            etcTxt[17].text = "Less than 10 points";
            etcTxt[18].text = "More than 10 points";
            etcTxt[19].text = "More than 50 points";
            etcTxt[20].text = "More than 100 points";
            etcTxt[21].text = "More than 200 points";
            etcTxt[22].text = "More than 300 points";
            etcTxt[23].text = "More than 400 points";
            etcTxt[24].text = "More than 500 points";
            for (int i = 17; i <= 24; i++)
            {
                etcTxt[i].fontSize = 20;
            }
            // The loop gives the eight reward-rate slots, 25 to 32, the same size as the score
            // bands above them.
            etcTxt[25].text = "None";
            etcTxt[26].text = "1000 per point";
            etcTxt[27].text = "5000 per point";
            etcTxt[28].text = "10000 per point";
            etcTxt[29].text = "20000 per point";
            etcTxt[30].text = "25000 per point";
            etcTxt[31].text = "30000 per point";
            etcTxt[32].text = "50000 per point";
            for (int i = 25; i <= 32; i++)
            {
                etcTxt[i].fontSize = 20;
            }
            // Slots 33 to 35 are the how-to-play panel: a large heading, one instruction and a
            // caution line.
            etcTxt[33].text = "How to play";
            etcTxt[34].text = "When the ball touches your head / knee / foot exactly,\npress the 'kick button' at the bottom!";
            etcTxt[35].text = "Caution!The game ends when the ball falls on the floor or reaches zero stamina.";
            etcTxt[33].fontSize = 60;
            etcTxt[34].fontSize = 25;
            etcTxt[35].fontSize = 19;
            // Slots 36 to 39 form the failed-result panel and slots 40 to 44 the success panel.
            // Both repeat the target and score labels (37/38 and 41/42) with identical sizes, and
            // only the success panel has a reward label, at 43.
            etcTxt[36].text = "Failed";
            etcTxt[37].text = "Goal";
            etcTxt[38].text = "Score";
            etcTxt[37].fontSize = 40;
            etcTxt[38].fontSize = 40;
            etcTxt[39].text = "OK";
            etcTxt[40].text = "Success";
            etcTxt[41].text = "Goal";
            etcTxt[42].text = "Score";
            etcTxt[41].fontSize = 40;
            etcTxt[42].fontSize = 40;
            etcTxt[43].text = "Reward";
            etcTxt[44].text = "OK";
            // Slots 45 to 57 set up the challenge. Slots 48 to 51 are four target scores and 52 to
            // 55 four reward multipliers, so by count target 48 + k sits beside multiplier 52 + k;
            // for example, 250 points at 49 goes with x4 at 53. Slot 56 is the go button and 57 a
            // two-line counter label.
            etcTxt[45].text = "Set Challenge Money";
            etcTxt[45].fontSize = 35;
            etcTxt[46].text = "Challenge Money";
            etcTxt[46].fontSize = 25;
            etcTxt[47].text = "Goal Score";
            etcTxt[48].text = "100 points";
            etcTxt[49].text = "250 points";
            etcTxt[50].text = "350 points";
            etcTxt[51].text = "500 points";
            etcTxt[52].text = "Reward x2";
            etcTxt[53].text = "Reward x4";
            etcTxt[54].text = "Reward x6";
            etcTxt[55].text = "Reward x8";
            etcTxt[56].text = "Go!";
            etcTxt[57].text = "Progress\nCount";
            etcTxt[57].fontSize = 20;


            //=======================================================================================
            //=======================================================================================
            // 팝업
            popupTxt[0].text = "You will be rewarded with a max of 5 energy drinks and golden balls when reconnected.";
            // popupTxt carries 69 dialog strings arranged in blocks. Many blocks end with their
            // own button captions, such as Yes/No at 3–4 and 24–25 and OK at 35, 42, 45, 48, 52,
            // 56, 59 and 64. The same word therefore appears in several slots that belong to
            // different dialogs.
            popupTxt[1].text = "The hobby effect will disappear if you exit the game.";
            popupTxt[2].text = "Exit the game?";
            popupTxt[3].text = "Yes";
            popupTxt[4].text = "No";
            popupTxt[5].text = "Thank you for enjoying this game.\n\nYour comment will be a great help for us!";
            popupTxt[6].text = "Sure";
            popupTxt[7].text = "Next";
            popupTxt[8].text = "All tutorials are over.\nTake the bonus drinks:)";
            popupTxt[9].text = "Rewards for re-connecting.";
            popupTxt[10].text = "I was rewarded.";
            popupTxt[11].text = "I was rewarded.";
            popupTxt[12].text = "I got a rent.";
            popupTxt[13].text = "I was rewarded.";
            // Slots 14 to 21 are short notices about missing stamina, drink, golden balls or
            // money. The 10% figure in slot 17 is text only.
            popupTxt[14].text = "Insufficient stamina..";
            popupTxt[15].text = "Please enter your team name.";
            popupTxt[15].fontSize = 25;
            popupTxt[16].text = "Insufficient drink..";
            popupTxt[17].text = "You must have at least 10% of your total stamina.";
            popupTxt[18].text = "Insufficient golden ball..";
            popupTxt[18].fontSize = 25;
            popupTxt[19].text = "Already purchased.";
            popupTxt[20].text = "Insufficient money..";
            popupTxt[21].text = "Stamina is full.";
            // Slots 22 to 26 are the substitute prompt, its 40% condition note, its Yes/No buttons
            // and a follow-up notice. Only 22 and 23 are resized.
            popupTxt[22].text = "Selected as a substitute due to low stamina.\nDo you want to progress\n the league?";
            popupTxt[22].fontSize = 25;
            popupTxt[23].text = "Can only be selected as a starter member when stamina is above 40%.";
            popupTxt[23].fontSize = 20;
            popupTxt[24].text = "Yes";
            popupTxt[25].text = "No";
            popupTxt[26].text = "Comes out into the field as a substitute.";
            // Slots 27 to 32 are the challenge confirmation. The sizes for 28 to 32 are assigned
            // after all five texts; the order of .text and .fontSize writes does not affect the
            // final look.
            popupTxt[27].text = "Lose all challenge money with failure to meet the mission score.\nBe considerate in your choice.";
            popupTxt[27].fontSize = 25;
            popupTxt[28].text = "Challenge Money";
            popupTxt[29].text = "Reward Money";
            popupTxt[30].text = "Mission Score";
            popupTxt[31].text = "Cancel";
            popupTxt[32].text = "Start";
            popupTxt[28].fontSize = 25;
            popupTxt[29].fontSize = 25;
            popupTxt[30].fontSize = 25;
            popupTxt[31].fontSize = 30;
            popupTxt[32].fontSize = 30;
            // Slots 33 to 36 cover the league-choice warning and its buttons, and 37 and 38 are
            // stamina-out notices during a match.
            popupTxt[33].text = "Warning!\nOnce selected, you will not be allowed to select another league before the advancement game.\nPlease be considerate.";
            popupTxt[33].fontSize = 30;
            popupTxt[34].text = "Cancel";
            popupTxt[35].text = "OK";
            popupTxt[36].text = "Can only be selected if you are placed in the advance zone of the Champions League.";
            popupTxt[36].fontSize = 30;
            popupTxt[37].text = "Not able to run more due to zero stamina.";
            popupTxt[38].text = "You have been substituted out\nbecause you looked low on stamina.";
            popupTxt[38].fontSize = 25;
            // Slots 39 to 59 are six end-of-league dialogs laid out the same way: a large heading
            // (at 39, 43, 46, 49, 53 and 57), a message, and, for the four reward dialogs, a
            // reward caption (at 41, 51, 55 and 58) followed by OK.
            popupTxt[39].text = "League win";
            popupTxt[39].fontSize = 60;
            popupTxt[40].text = "Congratulations.\nYou have won the trophy with increase in fame!";
            popupTxt[41].text = "Reward";
            popupTxt[42].text = "OK";
            popupTxt[43].text = "League relegation";
            popupTxt[43].fontSize = 50;
            popupTxt[44].text = "The league ended with my team in the drop zone. Relegated one place down. Give it a little more effort to successfully advance next time!";
            popupTxt[44].fontSize = 25;
            popupTxt[45].text = "OK";
            popupTxt[46].text = "League failed";
            popupTxt[46].fontSize = 50;
            popupTxt[47].text = "You failed to advance due to failure to rank higher than 2nd place. Try harder next time to advance to next league.";
            popupTxt[47].fontSize = 25;
            popupTxt[48].text = "OK";
            popupTxt[49].text = "Champions League end";
            popupTxt[49].fontSize = 45;
            popupTxt[50].text = "Try collect all the trophies by challenging all the leagues in 'League Mode'.";
            popupTxt[50].fontSize = 30;
            popupTxt[51].text = "Reward";
            popupTxt[52].text = "OK";
            popupTxt[53].text = "League Promotion";
            popupTxt[53].fontSize = 50;
            popupTxt[54].text = "Congratulations on league promotion!\nIt will not be long before you become a world-class football star!";
            popupTxt[54].fontSize = 25;
            popupTxt[55].text = "Reward";
            popupTxt[56].text = "OK";
            popupTxt[57].text = "Result";
            popupTxt[57].fontSize = 60;
            popupTxt[58].text = "Reward";
            popupTxt[59].text = "OK";
            // In this branch, slots 60 to 63 receive the same strings as shopTxt 20 to 23, and
            // slot 64 adds an OK. They are separate literals, so editing one copy leaves the other
            // unchanged.
            popupTxt[60].text = "Decide your team name.";
            popupTxt[61].text = "Enter your club name.\n(Within 12 characters)";
            popupTxt[61].fontSize = 23;
            popupTxt[62].text = "Information entered";
            popupTxt[63].text = "No input";
            popupTxt[64].text = "OK";
            // Slots 65 to 68 are the place and release confirmations with their action buttons;
            // the questions are resized and the buttons are not.
            popupTxt[65].text = "Do you want to place it?";
            popupTxt[65].fontSize = 30;
            popupTxt[66].text = "Place";
            popupTxt[67].text = "Do you want to release it?";
            popupTxt[67].fontSize = 30;
            popupTxt[68].text = "Release";


            //=======================================================================================
            //=======================================================================================
            // 튜토리얼
            tutoTxt[0].text = "\nI will be playing with\nthis team from now on.\nLet's go practice.\n\n";
            // Slots 0 to 8 are tutorial speech lines. Leading and trailing \n add blank lines
            // inside the text box, and none of these slots is resized.
            tutoTxt[1].text = "\nGood! You can earn living\nexpenses through training frequently.\nLet's check out the missions!\n\n";
            tutoTxt[2].text = "\nOh, the mission rewards are great?\nI should actively perform the missions.\n\n";
            tutoTxt[3].text = "\nTraining is required to\nenhance ability stats.\nLet's first try out anything.\n\n";
            tutoTxt[4].text = "\nStamina is low due to\ntraining and exercising..\nNeed to drink.\n\n";
            tutoTxt[5].text = "\nGreat! Stamina is recovered.\nLet's go to the League games.\nI will crush the opponent team!\n";
            tutoTxt[6].text = "\nI get the sense now!\nThe soccer skills will improve\nwith famous mentors.\n";
            tutoTxt[7].text = "I will earn a lot of money\nby playing soccer!\nAnd buy all the things I want!\nLet's check out what they have first.\n";
            tutoTxt[8].text = "Great!\nIt's not difficult\nto become a soccer star!\nI should attack at it by myself.\n";
            // Slot 9 is the touch-and-drag prompt and the only tutorial slot given a size: 60 here
            // and 75 in the Korean branch.
            tutoTxt[9].text = "Touch the ball !\nDrag in the direction\nyou want !";
            tutoTxt[9].fontSize = 60;
        }

        else if (num == 2)
        {
            // This branch writes the same slots as the English branch, with Korean text and its
            // own sizes. Because both branches cover the same indices, a slot added to only one
            // branch keeps its scene text in the other language.
            mainTxt[0].text = "상태";
            mainTxt[1].text = "훈련";
            mainTxt[2].text = "리그";
            mainTxt[3].text = "멘토";
            mainTxt[4].text = "생활";
            mainTxt[5].text = "상점";

            // The tabs get 30 here, against 25 in English.
            for (int i = 0; i < 6; i++)
            {
                mainTxt[i].fontSize = 30;
            }

            mainTxt[6].text = "슈팅";
            mainTxt[7].text = "최대파워";
            mainTxt[8].text = "키퍼무시\nPK성공";
            mainTxt[9].text = "드리블";
            mainTxt[10].text = "드리블 속력";
            mainTxt[11].text = "패스";
            mainTxt[12].text = "최대파워";
            mainTxt[13].text = "어시성공";
            mainTxt[14].text = "위치선정";
            mainTxt[15].text = "골 찬스\nPK찬스";
            mainTxt[16].text = "기회포착";
            mainTxt[17].text = "시야";
            mainTxt[18].text = "동료포착 최대인원";
            mainTxt[19].text = "세트피스";
            mainTxt[20].text = "최대파워";
            mainTxt[21].text = "수비벽무시";
            mainTxt[22].text = "지구력";
            mainTxt[23].text = "경기중 체력감소율";
            mainTxt[24].text = "체력";
            mainTxt[25].text = "최대체력증가";

            // The English stat card uses a loop for a base size and then overrides. Here, instead,
            // all twenty slots from 6 to 25 are set individually: stat names (6, 9, 11, 14, 17,
            // 19, 22, 24) get 30 and effect labels get 25 or 22.
            mainTxt[6].fontSize = 30;
            mainTxt[7].fontSize = 25;
            mainTxt[8].fontSize = 22;
            mainTxt[9].fontSize = 30;
            mainTxt[10].fontSize = 25;
            mainTxt[11].fontSize = 30;
            mainTxt[12].fontSize = 25;
            mainTxt[13].fontSize = 25;
            mainTxt[14].fontSize = 30;
            mainTxt[15].fontSize = 22;
            mainTxt[16].fontSize = 25;
            mainTxt[17].fontSize = 30;
            mainTxt[18].fontSize = 25;
            mainTxt[19].fontSize = 30;
            mainTxt[20].fontSize = 25;
            mainTxt[21].fontSize = 22;
            mainTxt[22].fontSize = 30;
            mainTxt[23].fontSize = 25;
            mainTxt[24].fontSize = 30;
            mainTxt[25].fontSize = 25;

            mainTxt[26].text = "명성";
            mainTxt[27].text = "체력";
            mainTxt[28].text = "능력치";
            mainTxt[29].text = "기록";
            mainTxt[30].text = "만족감";
            mainTxt[31].text = "시즌정보";

            // The loop covers the same range as in English, 28 to 31, so slots 26 and 27 again
            // keep their scene size.
            for (int i = 28; i < 32; i++)
            {
                mainTxt[i].fontSize = 30;
            }

            mainTxt[32].text = "출장수";
            mainTxt[33].text = "골";
            mainTxt[34].text = "어시\n스트";
            mainTxt[35].text = "패스\n성공";
            mainTxt[36].text = "드리블\n성공";
            mainTxt[37].text = "평균\n평점";
            
            for (int i = 32; i < 38; i++)
            {
                mainTxt[i].fontSize = 30;
            }

            // The Korean league names go into the same 23 slots in the same order, and slots 61 to
            // 83 follow with 23 placeholders.
            mainTxt[38].text = "동네토너먼트";
            mainTxt[39].text = "조기축구";
            mainTxt[40].text = "전국축구대회";
            mainTxt[41].text = "아마추어리그";
            mainTxt[42].text = "K리그챌린지";
            mainTxt[43].text = "리그2";
            mainTxt[44].text = "세리에B";
            mainTxt[45].text = "분데스리가2";
            mainTxt[46].text = "풋볼리그";
            mainTxt[47].text = "세군다디비";
            mainTxt[48].text = "K리그";
            mainTxt[49].text = "J리그";
            mainTxt[50].text = "AFC컵";
            mainTxt[51].text = "CAF컵";
            mainTxt[52].text = "CONCACAF컵";
            mainTxt[53].text = "에레디비시";
            mainTxt[54].text = "리그앙";
            mainTxt[55].text = "세리에A";
            mainTxt[56].text = "분데스리가";
            mainTxt[57].text = "프리미어리그";
            mainTxt[58].text = "프리메라리가";
            mainTxt[59].text = "유로파리그";
            mainTxt[60].text = "챔피언스리그";
            mainTxt[61].text = "미획득";
            mainTxt[62].text = "미획득";
            mainTxt[63].text = "미획득";
            mainTxt[64].text = "미획득";
            mainTxt[65].text = "미획득";
            mainTxt[66].text = "미획득";
            mainTxt[67].text = "미획득";
            mainTxt[68].text = "미획득";
            mainTxt[69].text = "미획득";
            mainTxt[70].text = "미획득";
            mainTxt[71].text = "미획득";
            mainTxt[72].text = "미획득";
            mainTxt[73].text = "미획득";
            mainTxt[74].text = "미획득";
            mainTxt[75].text = "미획득";
            mainTxt[76].text = "미획득";
            mainTxt[77].text = "미획득";
            mainTxt[78].text = "미획득";
            mainTxt[79].text = "미획득";
            mainTxt[80].text = "미획득";
            mainTxt[81].text = "미획득";
            mainTxt[82].text = "미획득";
            mainTxt[83].text = "미획득";
            mainTxt[84].text = "만족감";
            mainTxt[85].text = "패션";
            mainTxt[86].text = "행복";
            mainTxt[87].text = "차량";
            mainTxt[88].text = "스타성";
            mainTxt[89].text = "부동산";
            mainTxt[90].text = "재력";
            for (int i = 85; i < 91; i++)
            {
                mainTxt[i].fontSize = 35;
            }
            // These are the Korean satisfaction note and threshold list, with the same five
            // thresholds as slot 92 in English. The loop after them sizes only slots 91 and 92.
            mainTxt[91].text = "만족감은 6개 능력치의 평균치입니다.";
            mainTxt[92].text = "10 이상 -> 모든 능력치 + Lv.1\n25 이상 -> 체력 10% 증가\n50 이상 -> 훈련효과 2배 증가\n75 이상 -> 드링크 충전 2배 단축\n90 이상 -> 모든 능력치 + Lv.5";
            for (int i = 91; i < 93; i++)
            {
                mainTxt[i].fontSize = 22;
            }

            mainTxt[93].text = "시즌 1";
            mainTxt[94].text = "각 리그당 10개팀";
            // As in English, the three progression strings are independent literals and are not
            // assembled from slots 38 to 60.
            mainTxt[95].text = "동네축구 < 조기축구 < 전국축구대회 < 아마추어리그 < K리그 챌린지\n< 리그2(프랑스) < 세리에B < 푸스발 분데스리가\n< EFL 챔피언십 < 세군다 디비시온";
            mainTxt[96].text = "시즌 2";
            mainTxt[97].text = "각 리그당 12개팀";
            mainTxt[98].text = "K리그 < J리그 < AFC컵 < CAF컵 < CONCACAF컵\n< 에레디비시 < 리그앙 < 세리에A";
            mainTxt[99].text = "시즌 3";
            mainTxt[100].text = "각 리그당 16개팀";
            mainTxt[101].text = "분데스리가 < 프리미어리그 < 프리메라리가\n< UEFA 유로파리그 < UEFA 챔피언스리그";

            // Titles and club counts get 35 here. The progression strings at 95, 98 and 101 again
            // keep their scene size.
            for (int i = 93; i <= 94; i++)
            {
                mainTxt[i].fontSize = 35;
            }
            for (int i = 96; i <= 97; i++)
            {
                mainTxt[i].fontSize = 35;
            }
            for (int i = 99; i <= 100; i++)
            {
                mainTxt[i].fontSize = 35;
            }



            //=======================================================================================
            //=======================================================================================
            // Training Page

            trainTxt[0].text = "슈팅";
            trainTxt[1].text = "드리블";
            trainTxt[2].text = "패스";
            trainTxt[3].text = "위치선정";
            trainTxt[4].text = "시야";
            trainTxt[5].text = "세트피스";
            trainTxt[6].text = "지구력";
            trainTxt[7].text = "체력";
            // Training tabs and detail headings both get 30 here, while slots 11 to 15 stay
            // unsized as in English.
            for (int i = 0; i <= 7; i++)
            {
                trainTxt[i].fontSize = 30;
            }

            trainTxt[8].text = "훈련도";
            trainTxt[9].text = "획득 경험치";
            trainTxt[10].text = "멘토 보너스";
            for (int i = 8; i <= 10; i++)
            {
                trainTxt[i].fontSize = 30;
            }
            trainTxt[11].text = "훈련강화";
            trainTxt[12].text = "훈련시작";

            trainTxt[13].text = "2배속 훈련";
            trainTxt[14].text = "3배속 훈련";

            trainTxt[15].text = "체력은 동일하게 소모됩니다.";



            //=======================================================================================
            //=======================================================================================
            //------------리그 페이지-------------
            leagueTxt[0].text = "승급권\n강등권";
            leagueTxt[0].fontSize = 25;
            leagueTxt[1].text = "다음경기";
            // Here slots 1 and 2 get their text first and their sizes afterwards, whereas English
            // interleaves the two. For a single Text, the order of the .text and .fontSize writes
            // gives the same end state.
            leagueTxt[2].text = "리그\n선택";
            leagueTxt[1].fontSize = 30;
            leagueTxt[2].fontSize = 30;
            leagueTxt[3].text = "경기 시작";
            leagueTxt[4].text = "출전수당";
            leagueTxt[4].fontSize = 30;
            leagueTxt[5].text = "순위";
            leagueTxt[5].fontSize = 30;
            leagueTxt[6].text = "팀명";
            leagueTxt[7].text = "경기수";
            leagueTxt[8].text = "승";
            leagueTxt[9].text = "무";
            leagueTxt[10].text = "패";
            leagueTxt[11].text = "골";
            leagueTxt[12].text = "실";
            leagueTxt[13].text = "득실";
            leagueTxt[14].text = "승점";

            leagueTxt[15].text = "전반전 종료";
            leagueTxt[15].fontSize = 65;
            leagueTxt[16].text = "체력 충전";
            leagueTxt[17].text = "무료 드링크";
            // Slot 18 contains a line break here but not in English, so at the same box size the
            // two languages wrap this heading differently.
            leagueTxt[18].text = "후반전\n시작";
            leagueTxt[18].fontSize = 35;
            leagueTxt[19].text = "드링크가 부족합니다.";
            leagueTxt[19].fontSize = 50;
            leagueTxt[20].text = "벤치에서 관전중입니다.";
            leagueTxt[20].fontSize = 40;
            leagueTxt[21].text = "경기 종료";
            leagueTxt[22].text = "골";
            leagueTxt[23].text = "어시스트";
            leagueTxt[24].text = "패스";
            leagueTxt[25].text = "드리블";
            leagueTxt[26].text = "경기 평점";
            leagueTxt[27].text = "출전 수당";
            leagueTxt[28].text = "기록 보너스";

            for (int i = 26; i <= 28; i++)
            {
                // The result headings 26 to 28 get 45 here, against 30 in English.
                leagueTxt[i].fontSize = 45;
            }
            leagueTxt[29].text = "확인";



            //=======================================================================================
            //=======================================================================================
            //----------------멘토 페이지 ---------------

            mentorTxt[0].text = "슈팅";
            mentorTxt[1].text = "드리블";
            mentorTxt[2].text = "패스";
            mentorTxt[3].text = "위치선정";
            mentorTxt[4].text = "시야";
            mentorTxt[5].text = "세트피스";
            mentorTxt[6].text = "지구력";
            mentorTxt[7].text = "체력";
            mentorTxt[8].text = "훈련횟수증가";
            mentorTxt[9].text = "훈련효율증가";
            mentorTxt[10].text = "출전수당증가";
            mentorTxt[11].text = "체력회복량증가";
            // All twelve mentor categories get 20 here, with no per-slot exception after the loop.
            for (int i = 0; i <= 11; i++)
            {
                mentorTxt[i].fontSize = 20;
            }

            // Slot 12 gets 55 here versus 27 in English, although both strings contain one line
            // break.
            mentorTxt[12].text = "멘토\n영입";
            mentorTxt[12].fontSize = 55;
            mentorTxt[13].text = "멘토";
            mentorTxt[14].text = "자동 리셋";
            mentorTxt[15].text = "즉시 리셋";
            mentorTxt[15].fontSize = 27;
            mentorTxt[16].text = "무료 골든볼";
            mentorTxt[16].fontSize = 27;

            // The same 40 name slots, 17 to 56, are filled in the same order as the English list,
            // which keeps the index match with mentorNameTxt.
            mentorTxt[17].text = "갓메쉬";
            mentorTxt[18].text = "갓날두";
            mentorTxt[19].text = "마라도너";
            mentorTxt[20].text = "펠뤠";
            mentorTxt[21].text = "호나우";
            mentorTxt[22].text = "졸라탄";
            mentorTxt[23].text = "수아레";
            mentorTxt[24].text = "네마루";
            mentorTxt[25].text = "인혜스타";
            mentorTxt[26].text = "글즈만";
            mentorTxt[27].text = "폭바";
            mentorTxt[28].text = "모드리취";
            mentorTxt[29].text = "디발롸";
            mentorTxt[30].text = "베인";
            mentorTxt[31].text = "레비";
            mentorTxt[32].text = "아자루";
            mentorTxt[33].text = "쉴바";
            mentorTxt[34].text = "캉티";
            mentorTxt[35].text = "외즐";
            mentorTxt[36].text = "헤리켄";
            mentorTxt[37].text = "아구로";
            mentorTxt[38].text = "김덕배";
            mentorTxt[39].text = "로이슨";
            mentorTxt[40].text = "뮐로";
            mentorTxt[41].text = "마터";
            mentorTxt[42].text = "룬이";
            mentorTxt[43].text = "손";
            mentorTxt[44].text = "펠라뉘";
            mentorTxt[45].text = "발로털";
            mentorTxt[46].text = "스터릿";
            mentorTxt[47].text = "동네형";
            mentorTxt[48].text = "응원단원";
            mentorTxt[49].text = "축구덕후";
            mentorTxt[50].text = "조기팀회장";
            mentorTxt[51].text = "거슨";
            mentorTxt[52].text = "과르딜";
            mentorTxt[53].text = "무리노";
            mentorTxt[54].text = "큰놉";
            mentorTxt[55].text = "벵구";
            mentorTxt[56].text = "만차니";

            for (int i = 17; i <= 56; i++)
            {
                mentorTxt[i].fontSize = 22;
            }

            //기본 정보

            mentorTxt[57].text = "멘토 배치 효과";
            mentorTxt[58].text = "배치시 훈련 효과가 증가합니다";
            mentorTxt[59].text = "현재 레벨";
            mentorTxt[60].text = "다음 레벨";
            mentorTxt[57].fontSize = 35;
            mentorTxt[58].fontSize = 25;
            mentorTxt[59].fontSize = 25;
            mentorTxt[60].fontSize = 25;
            mentorTxt[61].text = "감독 배치 효과";
            mentorTxt[62].text = "배치시 특정 효과가 증가합니다";
            mentorTxt[63].text = "현재 레벨";
            mentorTxt[64].text = "다음 레벨";
            mentorTxt[61].fontSize = 35;
            mentorTxt[62].fontSize = 25;
            mentorTxt[63].fontSize = 25;
            mentorTxt[64].fontSize = 25;


            // The Korean copy of the 40-name list, in the same order as mentorTxt 17 to 56 in this
            // branch.
            mentorNameTxt[0].text = "갓메쉬";
            mentorNameTxt[1].text = "갓날두";
            mentorNameTxt[2].text = "마라도너";
            mentorNameTxt[3].text = "펠뤠";
            mentorNameTxt[4].text = "호나우";
            mentorNameTxt[5].text = "졸라탄";
            mentorNameTxt[6].text = "수아레";
            mentorNameTxt[7].text = "네마루";
            mentorNameTxt[8].text = "인혜스타";
            mentorNameTxt[9].text = "글즈만";
            mentorNameTxt[10].text = "폭바";
            mentorNameTxt[11].text = "모드리취";
            mentorNameTxt[12].text = "디발롸";
            mentorNameTxt[13].text = "베인";
            mentorNameTxt[14].text = "레비";
            mentorNameTxt[15].text = "아자루";
            mentorNameTxt[16].text = "쉴바";
            mentorNameTxt[17].text = "캉티";
            mentorNameTxt[18].text = "외즐";
            mentorNameTxt[19].text = "헤리켄";
            mentorNameTxt[20].text = "아구로";
            mentorNameTxt[21].text = "김덕배";
            mentorNameTxt[22].text = "로이슨";
            mentorNameTxt[23].text = "뮐로";
            mentorNameTxt[24].text = "마터";
            mentorNameTxt[25].text = "룬이";
            mentorNameTxt[26].text = "손";
            mentorNameTxt[27].text = "펠라뉘";
            mentorNameTxt[28].text = "발로털";
            mentorNameTxt[29].text = "스터릿";
            mentorNameTxt[30].text = "동네형";
            mentorNameTxt[31].text = "응원단원";
            mentorNameTxt[32].text = "축구덕후";
            mentorNameTxt[33].text = "조기팀회장";
            mentorNameTxt[34].text = "거슨";
            mentorNameTxt[35].text = "과르딜";
            mentorNameTxt[36].text = "무리노";
            mentorNameTxt[37].text = "큰놉";
            mentorNameTxt[38].text = "벵구";
            mentorNameTxt[39].text = "만차니";
            for (int i = 0; i <= 39; i++)
            {
                mentorNameTxt[i].fontSize = 25;
            }



            //===============================================================================
            //===============================================================================
            //--------------- 생활 페이지 ---------------

            liveTxt[0].text = "코스츔";
            liveTxt[1].text = "쇼핑";
            liveTxt[2].text = "부동산";
            liveTxt[3].text = "취미";
            // Living tabs get 30 here; the 35 owned markers below get no size, as in English.
            for (int i = 0; i <= 3; i++)
            {
                liveTxt[i].fontSize = 30;
            }

            liveTxt[4].text = "보유중";
            liveTxt[5].text = "보유중";
            liveTxt[6].text = "보유중";
            liveTxt[7].text = "보유중";
            liveTxt[8].text = "보유중";
            liveTxt[9].text = "보유중";
            liveTxt[10].text = "보유중";
            liveTxt[11].text = "보유중";
            liveTxt[12].text = "보유중";
            liveTxt[13].text = "보유중";
            liveTxt[14].text = "보유중";
            liveTxt[15].text = "보유중";
            liveTxt[16].text = "보유중";
            liveTxt[17].text = "보유중";
            liveTxt[18].text = "보유중";
            liveTxt[19].text = "보유중";
            liveTxt[20].text = "보유중";
            liveTxt[21].text = "보유중";
            liveTxt[22].text = "보유중";
            liveTxt[23].text = "보유중";
            liveTxt[24].text = "보유중";
            liveTxt[25].text = "보유중";
            liveTxt[26].text = "보유중";
            liveTxt[27].text = "보유중";
            liveTxt[28].text = "보유중";
            liveTxt[29].text = "보유중";
            liveTxt[30].text = "보유중";
            liveTxt[31].text = "보유중";
            liveTxt[32].text = "보유중";
            liveTxt[33].text = "보유중";
            liveTxt[34].text = "보유중";
            liveTxt[35].text = "보유중";
            liveTxt[36].text = "보유중";
            liveTxt[37].text = "보유중";
            liveTxt[38].text = "보유중";

            // These are the same 38 price slots in Korean units. 만 and 억 are the standard Korean
            // counting units, so slot 59's 1억5천만 is 1억 plus 5천만. Like the English strings, these
            // are fixed text with nothing computed.
            liveTxt[39].text = "100만";
            liveTxt[40].text = "350만";
            liveTxt[41].text = "150만";
            liveTxt[42].text = "250만";
            liveTxt[43].text = "500만";
            liveTxt[44].text = "125만";
            liveTxt[45].text = "250만";
            liveTxt[46].text = "500만";
            liveTxt[47].text = "175만";
            liveTxt[48].text = "225만";
            liveTxt[49].text = "300만";
            liveTxt[50].text = "150만";
            liveTxt[51].text = "275만";
            liveTxt[52].text = "100만";
            liveTxt[53].text = "300만";
            liveTxt[54].text = "500만";
            liveTxt[55].text = "1,000만";
            liveTxt[56].text = "3,000만";
            liveTxt[57].text = "1,000만";
            liveTxt[58].text = "7,500만";
            liveTxt[59].text = "1억5천만";
            liveTxt[60].text = "3억5천만";
            liveTxt[61].text = "7억";
            liveTxt[62].text = "25억";
            liveTxt[63].text = "50억";
            liveTxt[64].text = "100억";
            liveTxt[65].text = "250억";
            liveTxt[66].text = "500억";
            liveTxt[67].text = "1,000만";
            liveTxt[68].text = "5,000만";
            liveTxt[69].text = "3억";
            liveTxt[70].text = "10억";
            liveTxt[71].text = "25억";
            liveTxt[72].text = "50억";
            liveTxt[73].text = "75억";
            liveTxt[74].text = "200억";
            liveTxt[75].text = "500억";
            liveTxt[76].text = "1,000억";


            liveTxt[77].text = "게임";
            liveTxt[78].text = "영화";
            liveTxt[79].text = "교양";
            liveTxt[80].text = "레져";
            liveTxt[81].text = "연애";
            liveTxt[82].text = "친구";
            liveTxt[83].text = "클럽";
            liveTxt[84].text = "VIP파티";
            liveTxt[85].text = "승마";
            liveTxt[86].text = "우주여행";
            for (int i = 77; i <= 86; i++)
            {
                liveTxt[i].fontSize = 25;
            }

            liveTxt[87].text = "구매 효과";
            liveTxt[88].text = "취미 효과";
            liveTxt[89].text = "행복 수치는 시간이 지나면 사라집니다.";
            liveTxt[90].text = "즐긴다";
            liveTxt[91].text = "구매";
            liveTxt[92].text = "보유중";
            // Slots 93 and 94 state their purchase condition as a fame title, where English states
            // a fame level. Neither condition is checked in this class.
            liveTxt[93].text = "[1부 리거]의 명성 이후로\n구매 가능합니다.";
            liveTxt[94].text = "[신계입성]의 명성 이후로\n구매 가능합니다.";
            liveTxt[95].text = "착용";




            //=======================================================================================
            //=======================================================================================
            //------------------ 상점 페이지 ------------

            shopTxt[0].text = "광고제거";
            shopTxt[1].text = "아이템";
            shopTxt[2].text = "패키지";
            shopTxt[3].text = "팀변경";

            for (int i = 0; i <= 3; i++)
            {
                shopTxt[i].fontSize = 30;
            }

            shopTxt[4].text = "무료";
            // Store prices are written as won amounts into the same slots that hold dollar strings
            // in English; 4 to 7 and 8 to 11 again repeat one set.
            shopTxt[5].text = "1,100원";
            shopTxt[6].text = "11,000원";
            shopTxt[7].text = "33,000원";
            shopTxt[8].text = "무료";
            shopTxt[9].text = "1,100원";
            shopTxt[10].text = "11,000원";
            shopTxt[11].text = "33,000원";
            shopTxt[12].text = "100만";
            shopTxt[13].text = "1,000만";
            shopTxt[14].text = "1억";
            shopTxt[15].text = "10억";
            shopTxt[16].text = "11,000원";
            shopTxt[17].text = "33,000원";
            shopTxt[18].text = "55,000원";
            shopTxt[19].text = "99,000원";
            shopTxt[20].text = "팀명을 정해주세요";
            // Slot 21 gets 30 here versus 23 in English, and the length limit it states is only
            // text.
            shopTxt[21].text = "팀명 입력하기(5자이내)";
            shopTxt[21].fontSize = 30;
            shopTxt[22].text = "입력된 팀 정보";
            shopTxt[23].text = "입력안됨";
            shopTxt[24].text = "취소";
            shopTxt[25].text = "변경";
            for (int i = 24; i <= 25; i++)
            {
                shopTxt[i].fontSize = 35;
            }

            shopTxt[26].text = "광고제거";
            shopTxt[26].fontSize = 50;
            shopTxt[27].text = "더이상 경기, 연습경기 종료후\n광고가 나오지 않습니다.\n주의!게임을 삭제하면\n효과가 사라집니다.";
            shopTxt[27].fontSize = 25;
            shopTxt[28].text = "+ 50 제공";
            shopTxt[28].fontSize = 45;
            shopTxt[29].text = "구매";
            shopTxt[29].fontSize = 30;
            shopTxt[30].text = "5,500원";
            shopTxt[30].fontSize = 25;



            //=======================================================================================
            //=======================================================================================
            // 메뉴 페이지 
            menuTxt[0].text = "게임 설정";
            // The settings panel sizes are larger here throughout, for example 50 for the title
            // against 37.
            menuTxt[0].fontSize = 50;
            menuTxt[1].text = "공 컨트롤 선택";

            menuTxt[2].text = "조준";
            menuTxt[2].fontSize = 30;
            menuTxt[3].text = "정교한 공 컨트롤이 가능하다.\n정확하지만 공 파워의 한계가 있다.";
            menuTxt[3].fontSize = 21;
            menuTxt[4].text = "드래그";
            menuTxt[4].fontSize = 30;
            menuTxt[5].text = "자유도 높은 공 컨트롤이 가능하다.\n정확하지 않지만 파워의 자유가 높다.";
            menuTxt[5].fontSize = 21;
            menuTxt[6].text = "슈팅";
            menuTxt[7].text = "페널티킥";
            menuTxt[8].text = "패스";
            menuTxt[9].text = "세트피스";
            for (int i = 6; i <= 9; i++)
            {
                menuTxt[i].fontSize = 30;
            }

            menuTxt[10].text = "조준";
            menuTxt[11].text = "드래그";
            menuTxt[12].text = "조준";
            menuTxt[13].text = "드래그";
            menuTxt[14].text = "조준";
            menuTxt[15].text = "드래그";
            menuTxt[16].text = "조준";
            menuTxt[17].text = "드래그";
            for (int i = 10; i <= 17; i++)
            {
                menuTxt[i].fontSize = 25;
            }

            // The button captions here put \n into most entries to split two-syllable words; none
            // of them is resized.
            menuTxt[18].text = "소리\nOn/Off";
            menuTxt[19].text = "게임\n공유";
            menuTxt[20].text = "커뮤\n니티";
            menuTxt[21].text = "쿠폰\n입력";
            menuTxt[22].text = "언어\n변경";
            menuTxt[23].text = "미션";
            menuTxt[24].text = "명예의 전당";

            // The ranking captions and the details button (25 to 30) keep their scene sizes here
            // too.
            menuTxt[25].text = "명성 랭킹";
            menuTxt[26].text = "재산 랭킹";
            menuTxt[27].text = "득점 랭킹";
            menuTxt[28].text = "어시스트 랭킹";
            menuTxt[29].text = "개인기 랭킹";
            menuTxt[30].text = "자세히\n보기";

            menuTxt[31].text = "드링크";
            menuTxt[32].text = "시원한 에너지 드링크를\n마시면 체력이 가득 찹니다.";
            menuTxt[33].text = "무료 보충";
            menuTxt[34].text = "마신다";

            menuTxt[35].text = "연습 게임";
            menuTxt[36].text = "슈팅";
            menuTxt[37].text = "드리블";
            menuTxt[38].text = "패스";
            menuTxt[39].text = "세트피스";
            menuTxt[39].fontSize = 25;
            menuTxt[40].text = "연습 횟수";
            menuTxt[41].text = "획득 보수";
            for (int i = 40; i <= 41; i++)
            {
                menuTxt[i].fontSize = 30;
            }
            menuTxt[42].text = "획득 보수는 연습 횟수에\n비례하여 증가합니다.";
            menuTxt[43].text = "연습 시작";
            menuTxt[44].text = "개인기 도전";
            menuTxt[44].fontSize = 50;
            menuTxt[45].text = "체력이 다할때까지!\n높은 상금을 위해서!";
            menuTxt[45].fontSize = 30;
            menuTxt[46].text = "최고 기록";

            menuTxt[47].text = "연습";
            menuTxt[48].text = "대회";
            menuTxt[47].fontSize = 30;
            menuTxt[48].fontSize = 30;

            menuTxt[49].text = "언어 선택";
            menuTxt[49].fontSize = 55;
            // The option names are written in Korean here, so each language's picker is labelled
            // in its own language.
            menuTxt[50].text = "영어";
            menuTxt[51].text = "한국어";
            menuTxt[50].fontSize = 40;
            menuTxt[51].fontSize = 40;


            //=======================================================================================
            //=======================================================================================
            //--------------- 컷씬 스크립트 텍스트 ---------------

            cutSceneTxt[0].text = "후.. 백수 생활 3년째..\n\n이제는 돈도 없고..\n\n취업도 포기했고..\n\n에라이 ~ 티비나 봐야겠다..";
            // The Korean scene texts use many more \n\n breaks than the English ones, so each
            // scene occupies more lines in the same Text.
            cutSceneTxt[1].text = "오우 ~ 메쉬갓 ~\n\n또 우승했네!\n\n너무 부럽다..\n\n하루라도 저런 인생을\n\n살아봤으면 좋겠는데..";
            cutSceneTxt[2].text = "방 구석에 처박혀있둔 \n\n낡은 축구공이\n\n갑자기 눈에 들어왔다..\n\n'어렸을 때는 공 좀 잘 찼는데..'\n\n'흠.. 축구나 해볼까?'";
            cutSceneTxt[3].text = "그래! 한번뿐인 인생!\n\n하고싶은게 있으면 \n\n도전해봐야지!\n\n메쉬갓형! 조심해!\n\n차기 발롱도르는 내꺼니까!";
            cutSceneTxt[4].text = "확인";
            cutSceneTxt[5].text = "이제 아마추어 타이틀을 달았어!\n\n백수가 더이상 아니라구!\n\n내 엄청난 실력으로\n\n동네 꼬마들의 롤 모델이 되었어 ㅋㅋ\n\n이제 남은건 프로 타이틀이야!";
            cutSceneTxt[6].text = "우와 ~ 드디어 정식 프로 계약을 \n\n진행하게 되었어!\n\n이거 꿈인가?\n\n조금만 더 하면..\n\n월드 클래스가 될 수 있겠는걸?!";
            cutSceneTxt[7].text = "드디어 축구 스타로서\n\n이름을 전 세계에 알렸다.. \n\n이제 내 앞에 있는 선수들은\n\n내가 뛰어넘어야 할 경쟁 상대야\n\n아~잠깐!!\n\n혹시 이거 ㄲ...꿈??!!";
            cutSceneTxt[8].text = "마켓에서 다운받은 축구겜인데..\n\n어.. 뭐야 이거 ..\n\n쉽게 끌수가 없잖아!\n\n너무 재밌잖아~~~ㅠ_ㅠ\n\n나도 언젠가 이 게임의 주인공처럼\n\n스타가 되고 싶다..";
            cutSceneTxt[9].text = "간만에 피씨방을 찾았다..\n\n피씨방에서 먹는 컵라면의 맛은\n\n안 먹어본 사람은 모르지 ~\n\n으악 안돼!!\n\n라면먹다가 \n\n컨트롤에 집중하지 못했네..\n\n젠장..ㅠ_ㅠ";
            cutSceneTxt[10].text = "친구와 함께 찾는 플스방~\n\n음료수와 노래방 내기를 했다..\n\n무조건 쓰루패스해서\n\n골만 넣으면 된다!\n\n이번엔 꼭 이겨서\n\n이 놈을 약올려줘야지 !\n\n들어가쒀요!!! 고올~!!!";
            cutSceneTxt[11].text = "큰맘 먹고 스마트폰을 산 이유!\n\n방에 누워 영화 볼라고..\n\n폰으로 보는 영화는 다 좋은데\n\n액션감이 부족해..\n\n다음에는 \n\n영화관에 혼자 가봐야겠다..\n";
            cutSceneTxt[12].text = "용기내서 혼자 영화관을 찾았다..\n\n헤헤 큰 맘먹고 팝콘에 콜라까지!\n\n'우걱우걱' '꿀꺽'\n\n\"아~ 이봐요! 좀 조용히 x먹어!\"\n\n'아... 네..'\n\n집에서 폰으로 보는게\n\n마음은 편하다..";
            cutSceneTxt[13].text = "후.. 나도 꽤 유명해졌나봐 ~\n\n유명 영화의 VIP로 초청되었다 흐흐\n\n그렇다면 ! 여배우도 한번\n\n만나볼 수 있을까?\n\n축구하길 참 잘했다는\n\n생각이 든다..";
            cutSceneTxt[14].text = "독서를 하고자 \n\n동네 도서관을 가던 중..  \n\n'오 여기에 만화방이 있네?'\n\n만화도 독서라고 합리화를\n\n하고서 못 봤던 온피스 시리즈를\n\n전부 다 보고 나왔다..\n";
            cutSceneTxt[15].text = "박물관이라는 곳을\n\n생전 처음 와봤다..\n\n나름 유명한 전시라고해서 \n\n왔는데..\n\n어디서 교양을 쌓을 수 있는거지?\n\n너무 재미가 없다..";
            cutSceneTxt[16].text = "[오케스트라 연주장]\n\n흠.. 나도 이제 \n\n클래스가 있는데\n\n이런 것도 즐길줄 알아야지\n\n으.. 몇 시간째 품격있는 척\n\n너무 힘들다\n\n아이돌이 최고야 ㅠㅠ";
            cutSceneTxt[17].text = "어렸을 적 아버지랑 자주 오던\n\n동네 뒷산에 올라가봤다.\n\n멀리서 올라오는 해를 보며\n\n많은 생각을 했다..\n\n'부모님.. 꼭 성공해서\n\n호강시켜드릴게요..\n\n조금만 기다려주세요..'\n\n\n";
            cutSceneTxt[18].text = "난생 처음 서핑이라는 것을\n\n하러 해변에 찾았다..\n\n서핑보드는 잠시 세워두고\n\n주변 여성들을 둘러보다가\n\n이런..\n\n집에 갈 시간이 다 됐네 ..";
            cutSceneTxt[19].text = "같은 팀 동료와 함께\n\n스카이 다이빙에 도전했다!\n\n우오 ~~~\n\n쌓여있는 스트레스가\n\n전부 날라가는 이 느낌!\n\n노이어를 뚫고 골을 넣을 수\n\n있겠다는 자신감이 솟아올랐다..";
            cutSceneTxt[20].text = "오늘은 여자친구의 생일이다..\n\n그래서 케이크와 함께\n\n와인까지 준비했다..\n\n'언젠가는 너를 만나러\n\n꼭 오빠가 갈거야!'\n\n오늘도 다짐해본다..";
            cutSceneTxt[21].text = "시내에서 길을 걷다가\n\n어떤 젊은 여성이 \n\n나를 붙잡고 말을 걸었다.\n\n'헛..드디어 나에게도..\n처음은 튕겨봐?'\n\n\"왜 그러시죠?\"\n\n\"얼굴이 복이 많아 보이세요^^\"\n\n\"이런.. 젠장..\"";
            cutSceneTxt[22].text = "중학교 동창이었던\n\n지현이와 몇 년만에 연락이\n\n닿게 되어 데이트 신청을 했다..\n\n이런.. 너무 예뻐졌잖아..\n\n큰일이다.. 곧 중요한 시합이 있는데..\n\n지현이와 함께 다가오는 \n\n한 경기는 쉬고싶다 ㅠ_ㅠ";
            cutSceneTxt[23].text = "나와 같이 백수 생활을\n\n하고있는 친구들을 집으로 불렀다.\n\n그래 ~ 새우꽁 하나 먹으며\n\n따뜻한 곳에서 뒹굴뒹굴\n\n노는 것도 나쁘지 않지..\n\n'하지만 언제까지 이렇게 놀아야 해?'";
            cutSceneTxt[24].text = "친구에게 급한 연락을 받고\n\n집 근처 맥주집에 도착했다.\n\n드디어 취업을 했다고 한 턱\n\n쏜다고 한다!\n\n친구가 잘 되서 진심으로 기쁜데..\n\n이런.. 부럽기도 하다 ㅠㅠ\n\n나도 빨리 잘되야 할텐데 말이다..";
            cutSceneTxt[25].text = "내 애마를 타고 경치좋은 곳으로\n\n백패킹을 하러 왔다!\n\n오 이 상쾌한 공기와 탁트인 전망!\n\n이런게 힐링 캠프지!\n\n하루동안은 아무 생각없이\n\n푹 쉬고 가야겠다..";
            cutSceneTxt[26].text = "클럽을 가고 싶었지만..\n\n아직 자신이 없어서\n\n동성 친구들과 우리 집에서\n\n클럽 파티를 했다.\n\n이 날을 위해 몇 일 전에\n\n인터넷에서 미러볼을 주문해놨지..\n\n씁쓸하구만..";
            cutSceneTxt[27].text = "홍대 클럽 앞..\n\n이런 상 하의 잘 꾸미고 갔는데\n\n모르고 슬리퍼를 신고 나왔다..\n\n\n아으 쪽팔려..\n\n뒤에 줄서고 있던 사람들이\n\n비웃기 시작했다..\n\n쏜살같이 집으로 향했다..";
            cutSceneTxt[28].text = "친구랑 클럽을 찾았다.\n\n엇.. 클럽 매니저가 내 손을\n\n잡고 어서 오시라고 하네?\n\n이런게 명성의 힘인가?\n\n자연스럽게 VIP룸으로\n\n향했다.";
            cutSceneTxt[29].text = "아무나 갈 수 없는\n\n청담동 최고급 호텔에서 열리는\n\nVIP 파티에 초대받았다.\n\n그 곳은 어떤 세상일까 궁금했는데..\n\n정말 내가 가도 되는건지\n\n기분이 묘하다.. ";
            cutSceneTxt[30].text = "파티를 가기 위해\n\n내 수당을 모아서 사놓은\n\n올마니 정장..\n\n드디어 이 옷을 입어보는구나!";
            cutSceneTxt[31].text = "고급 호텔 옥상에서 열린\n\n스위밍 파티 ~ \n\n우오~ 이런..시선을 \n\n어디에다가 두어야 할지\n\n모르겠어..\n\n이 곳이 천국이야 천국!!\n";
            cutSceneTxt[32].text = "승마라는 스포츠를 하러 왔는데..\n\n말이 도무지 말을 듣지 않는다..\n\n삼국지의 멋진 장군들처럼\n\n말을 타고 싶었는데..\n\n역시 처음 해보는건 쉽지가 않다..";
            cutSceneTxt[33].text = "동네 아저씨가 주로 하는\n\n대답이 \"말밥이쥐\" 다.\n\n아 ~ 당근이 말밥이였구나..\n\n참 재미없는 아저씨였어..";
            cutSceneTxt[34].text = "여포가 적토마를 탔을 때의\n\n기분을 체험해보는 날이다.\n\n으랴으랴 ~\n\n광활한 대지를 내 애마와 함께\n실컷 달렸다.\n\n엄청난 속도감이 느껴지며\n\n짜릿한 쾌감이 피부에 느껴진다.";
            cutSceneTxt[35].text = "내 꿈 중의 하나!\n\n바로 우주 여행을 해보는 것!\n\n우주인 선발에 당당히 합격했다!\n\n백수였던 내가..\n\n우주를 가게 되다니..\n\n정말 인생은 길게 살고 볼 일이다..";
            cutSceneTxt[36].text = "[2019년 2월 27일 지구와의 셀카]\n\n[장소 : 무중력 스페이스]\n\n이 사진을 우리집 가보로\n\n대대로 물려줘야지\n\n흐흐.. 너무나 좋다..\n";
            cutSceneTxt[37].text = "엇!! 저 멀리서 무언가\n\n반짝이는 물체가 빠르게 날라온다!\n\n설마 영화에서만 보던\n\n프로메티우스??!!\n\n온 몸에 소름이 돋으며\n\n외계인과의 만남을 기다리고 있다..";


            //=======================================================================================
            //=======================================================================================
            // 도움말 스크립트

            helpTxt[0].text = "각 능력치들은 게임에\n직접적인 영향을 줘!\n훈련을 통해 능력을\n향상시킬 수 있어!";
            // Help slots keep the same grouping as in English, with confirm captions at 3, 5, 10,
            // 13, 17 and 20.
            helpTxt[1].text = "누적된 경기 데이터를\n볼 수 있는 곳이야!";
            helpTxt[1].fontSize = 30;
            helpTxt[2].text = "만족감이 높을 수록\n보너스 효과가 있어!\n잘 활용해봐!";
            helpTxt[3].text = "확인";

            // Slot 4 holds all eight stat explanations in one literal, in the same order as the
            // English version; it is sized 30 here.
            helpTxt[4].text = "슈팅 : 슈팅 능력이 높으면 키퍼가 공을 막을\n확률이 감소해!\n즉, 골 결정력이 늘어나!\n\n드리블 : 드리블 상황에서 공을 더 빠르게\n\n이동시킬 수 있어!\n\n패스 : 약간의 움직임으로 공을 빠르게\n전달할 수 있어!\n\n위치선정 : 리그 경기에서 나에게 오는\n기회가 더욱 잦아져!\n\n시야 : 기회가 왔을 때 팀 동료들을 더욱 많이\n볼 수 있어!\n\n세트피스 : 이 능력이 높으면 상대팀의\n수비벽을 무시하고 바로 슛이나\n패스가 가능해져!\n\n지구력 : 경기 중 감소되는 체력량이 낮아져!\n\n체력 : 체력의 최대 수치가 늘어나!";
            helpTxt[4].fontSize = 30;
            helpTxt[5].text = "확인";

            helpTxt[6].text = "각 리그의 이름이야\n명심해!2위 까지만\n다음 리그로 승급할 수있어!";
            helpTxt[7].text = "현재 우리팀의 성적을\n\n여기서 확인할 수 있어!\n\n승급을 위해서\n순위 관리를 무엇보다 잘해야해!";
            helpTxt[8].text = "명성, 리그가 높아질 수록 출전수당도 대폭 증가해!";
            helpTxt[9].text = "2번째 리그부터\n리그 강등이 존재해!\n순위 관리를 잘하자!";
            // The league hints 6 to 9 get 30 here, and the confirm caption at 10 keeps the scene
            // size.
            for (int i = 6; i <= 9; i++)
            {
                helpTxt[i].fontSize = 30;
            }
            helpTxt[10].text = "확인";

            helpTxt[11].text = "현재 나를 도와주는 멘토들이야!\n\n감독 1명, 선수 3명으로\n구성할 수 있어!\n\n좋은 멘토일수록 훈련에\n미치는 영향이 엄청나!";
            helpTxt[12].text = "이 곳에서 배치된 멘토들의\n\n보너스 효과를 볼 수 있어";
            helpTxt[13].text = "확인";

            helpTxt[14].text = "[1부리거]부터 사용가능한\n코스츔들이야!\n참고해!명성 61부터야!";
            helpTxt[15].text = "각 취미의 보너스 효과는\n유지시간이 있으니\n주의하도록 하자!";
            helpTxt[16].text = "만족감을 올리기 위한 각종 아이템들이 있어";
            helpTxt[17].text = "확인";

            helpTxt[18].text = "무료로\n아이템을\n얻을 수 있어\n\n머리 식힐겸\n가끔 봐주기를\n부탁해!";
            helpTxt[18].fontSize = 30;
            helpTxt[19].text = "게임에 필요한\n아이템을 구매할 수\n있어";
            helpTxt[20].text = "확인";

            //=======================================================================================
            //=======================================================================================
            // 미션페이지
            missionTxt[0].text = "연습 경기 진행 : 10회";
            // Twelve mission captions, all sized 30 by the loop after them; their targets are
            // literal text, as in English.
            missionTxt[1].text = "실전 리그 진행 : 5회";
            missionTxt[2].text = "훈련 진행 : 10회";
            missionTxt[3].text = "취미 즐기기 : 10회";
            missionTxt[4].text = "기록 내기 : 골 10";
            missionTxt[5].text = "기록 내기 : 어시스트 15";
            missionTxt[6].text = "기록 내기 : 패스 20";
            missionTxt[7].text = "기록 내기 : 드리블 20";
            missionTxt[8].text = "멘토 영입 : 5회";
            missionTxt[9].text = "차량 구매 : 1회";
            missionTxt[10].text = "명성 올리기 : Lv.10";
            missionTxt[11].text = "다음 리그 승급하기";

            for (int i = 0; i <= 11; i++)
            {
                missionTxt[i].fontSize = 30;
            }



            //=======================================================================================
            //=======================================================================================
            // 기타 페이지
            etcTxt[0].text = "체력";
            etcTxt[1].text = "활동량";
            etcTxt[2].text = "낮게";
            etcTxt[3].text = "보통";
            etcTxt[4].text = "높게";
            etcTxt[5].text = "배속";
            etcTxt[6].text = "위치선정";
            etcTxt[7].text = "내 능력 : ";
            // The match-setting labels get 45, 30 or 25 here, each assigned on its own line as in
            // English.
            etcTxt[0].fontSize = 45;
            etcTxt[1].fontSize = 45;
            etcTxt[2].fontSize = 30;
            etcTxt[3].fontSize = 30;
            etcTxt[4].fontSize = 30;
            etcTxt[5].fontSize = 45;
            etcTxt[6].fontSize = 30;
            etcTxt[7].fontSize = 25;

            // The Korean tip is broken into short lines with \n, unlike the English paragraphs,
            // and is not resized.
            etcTxt[8].text = "[Tip!!]\n\n공의 컨트롤 방식 중에\n터치형은 정교하지만\n파워에 한계가 있다.\n\n드래그형은 자유도가 높고\n파워에 한계가 없지만\n조작이 약간 어렵다.\n\n드래그형에서 곡선으로\n궤적을 줘보면 적팀을\n뛰어넘는 점프볼이 가능하다.";

            etcTxt[9].text = "일시정지";
            etcTxt[10].text = "체력";
            etcTxt[11].text = "결과";
            etcTxt[12].text = "점수";
            etcTxt[13].text = "보상";
            etcTxt[14].text = "확인";
            etcTxt[15].text = "보상기준";
            etcTxt[15].fontSize = 25;
            etcTxt[16].text = "보상기준";
            etcTxt[16].fontSize = 50;
            etcTxt[17].text = "10점 미만";
            etcTxt[18].text = "10점 이상";
            etcTxt[19].text = "50점 이상";
            etcTxt[20].text = "100점 이상";
            etcTxt[21].text = "200점 이상";
            etcTxt[22].text = "300점 이상";
            etcTxt[23].text = "400점 이상";
            etcTxt[24].text = "500점 이상";
            // Both loops give the eight score bands and the eight reward rates a size of 30 here,
            // keeping the two columns the same size.
            for (int i = 17; i <= 24; i++)
            {
                etcTxt[i].fontSize = 30;
            }
            etcTxt[25].text = "보상없음";
            etcTxt[26].text = "1점당 1000";
            etcTxt[27].text = "1점당 5000";
            etcTxt[28].text = "1점당 10000";
            etcTxt[29].text = "1점당 20000";
            etcTxt[30].text = "1점당 25000";
            etcTxt[31].text = "1점당 30000";
            etcTxt[32].text = "1점당 50000";
            for (int i = 25; i <= 32; i++)
            {
                etcTxt[i].fontSize = 30;
            }
            etcTxt[33].text = "게임 방법";
            etcTxt[34].text = "공이 머리 / 무릎 / 발에 정확히\n닿았을 때 하단의 '킥 버튼'을 누른다!";
            etcTxt[35].text = "주의! 공이 바닥에 떨어지거나\n체력이 바닥나면 게임 오버!";
            etcTxt[33].fontSize = 75;
            etcTxt[34].fontSize = 25;
            etcTxt[35].fontSize = 25;
            etcTxt[36].text = "도전 실패";
            etcTxt[37].text = "목표";
            etcTxt[38].text = "점수";
            etcTxt[37].fontSize = 50;
            etcTxt[38].fontSize = 50;
            etcTxt[39].text = "확인";
            etcTxt[40].text = "도전 성공";
            etcTxt[41].text = "목표";
            etcTxt[42].text = "점수";
            etcTxt[41].fontSize = 50;
            etcTxt[42].fontSize = 50;
            // Slot 43, the reward label, exists only on the success panel, as in English.
            etcTxt[43].text = "보상 금액";
            etcTxt[44].text = "확인";
            etcTxt[45].text = "도전 금액 설정";
            etcTxt[45].fontSize = 50;
            etcTxt[46].text = "도전 금액";
            etcTxt[46].fontSize = 35;
            etcTxt[47].text = "목표 점수 설정";
            etcTxt[48].text = "100점";
            etcTxt[49].text = "250점";
            etcTxt[50].text = "350점";
            etcTxt[51].text = "500점";
            etcTxt[52].text = "보상 2배";
            etcTxt[53].text = "보상 4배";
            etcTxt[54].text = "보상 6배";
            etcTxt[55].text = "보상 8배";
            etcTxt[56].text = "도전";
            etcTxt[57].text = "남은 횟수";
            etcTxt[57].fontSize = 30;



            //=======================================================================================
            //=======================================================================================
            // 팝업
            popupTxt[0].text = "재접속시 10분마다 최대 5개까지\n드링크, 골든볼 보상이 지급됩니다.";
            // The Korean popup texts often add \n line breaks that the English versions lack, so
            // the same box wraps differently per language.
            popupTxt[1].text = "종료시 취미 효과가 사라집니다.";
            popupTxt[2].text = "게임을 종료할까요?";
            popupTxt[3].text = "네";
            popupTxt[4].text = "아니오";
            popupTxt[5].text = "'백수의 꿈'을 재밌게 즐겨주셔서\n대단히 감사드립니다.\n\n유저님의 리뷰 한개가\n저희에게 엄청난큰 힘이 되요!\n\n부탁드립니다(_ _)";
            popupTxt[6].text = "좋아";
            popupTxt[7].text = "다음에";
            popupTxt[8].text = "모든 튜토리얼이\n끝났습니다\n\n보너스 드링크\n받아가세용";
            popupTxt[9].text = "재접속\n보상을 받았다.";
            popupTxt[10].text = "보상을 받았다.";
            popupTxt[11].text = "보상을 받았다.";
            popupTxt[12].text = "임대료를 받았다.";
            popupTxt[13].text = "보상을 받았다.";
            popupTxt[14].text = "체력이 부족해..";
            popupTxt[15].text = "팀명을 입력해주세요.";
            popupTxt[15].fontSize = 35;
            popupTxt[16].text = "드링크가 부족해..";
            popupTxt[17].text = "총 체력의 10% 이상의\n체력이 있어야 합니다.";
            popupTxt[18].text = "골든볼이 부족해..";
            popupTxt[18].fontSize = 35;
            popupTxt[19].text = "이미 구매했다.";
            popupTxt[20].text = "돈이 부족해..";
            popupTxt[21].text = "체력이 가득 찼다.";
            popupTxt[22].text = "체력이 부족하여\n후보로 출전합니다.\n리그를 진행할까요?";
            popupTxt[22].fontSize = 32;
            popupTxt[23].text = "총 체력의 40% 이상부터\n선발 출전이 가능합니다.";
            popupTxt[23].fontSize = 25;
            popupTxt[24].text = "응";
            popupTxt[25].text = "아니";
            popupTxt[26].text = "교체되어 출전합니다.";
            popupTxt[27].text = "목표점수 미달성시\n도전 금액을 모두 잃습니다.\n신중하게 결정하세요!";
            popupTxt[27].fontSize = 30;
            popupTxt[28].text = "도전 금액";
            popupTxt[29].text = "보상 금액";
            popupTxt[30].text = "목표 점수";
            popupTxt[31].text = "취소";
            popupTxt[32].text = "시작";
            // All five challenge-confirmation slots, 28 to 32, get 40 here; English uses 25 for 28
            // to 30 and 30 for the two buttons.
            popupTxt[28].fontSize = 40;
            popupTxt[29].fontSize = 40;
            popupTxt[30].fontSize = 40;
            popupTxt[31].fontSize = 40;
            popupTxt[32].fontSize = 40;
            // The league-choice warning is split into five lines with \n and sized 35.
            popupTxt[33].text = "주의!!\n한번 선택하면\n다음 챔피언스 승급전까지\n리그 선택을 할 수 없습니다.\n신중하게 결정해주세요!";
            popupTxt[33].fontSize = 35;
            popupTxt[34].text = "취소";
            popupTxt[35].text = "결정";
            popupTxt[36].text = "챔피언스 리그에서\n승급권내로 들어와야\n선택가능합니다.";
            popupTxt[36].fontSize = 35;
            popupTxt[37].text = "체력이 바닥나서\n더 이상 뛰기 힘듭니다.";
            popupTxt[38].text = "너무 지쳐보여\n교체가 되었습니다.";
            popupTxt[38].fontSize = 35;
            popupTxt[39].text = "리그 우승";
            // The end-of-league headings get 75 here, with 65 for slot 49, where English uses 60,
            // 50 and 45.
            popupTxt[39].fontSize = 75;
            popupTxt[40].text = "축하드립니다.\n우승 트로피와 더불어\n명성이 상승했어요!";
            popupTxt[41].text = "보너스";
            popupTxt[42].text = "확인";
            popupTxt[43].text = "리그 강등";
            popupTxt[43].fontSize = 75;
            popupTxt[44].text = "강등권으로 리그를 마무리 했다.\n리그가 한 단계 강등되었어..\n다시 분발해서 꼭 승급하자!";
            popupTxt[44].fontSize = 30;
            popupTxt[45].text = "확인";
            popupTxt[46].text = "승급 실패";
            popupTxt[46].fontSize = 75;
            popupTxt[47].text = "2위권 안으로 진입하지 못하여\n리그 승급에 실패했습니다..\n다시 도전하여 꼭 승급을 노리세요!";
            popupTxt[47].fontSize = 30;
            popupTxt[48].text = "확인";
            popupTxt[49].text = "챔스리그 종료";
            popupTxt[49].fontSize = 65;
            popupTxt[50].text = "'리그 선택'으로\n모든 리그에 도전해서\n트로피를 수집해보세요!";
            popupTxt[50].fontSize = 30;
            popupTxt[51].text = "보너스";
            popupTxt[52].text = "확인";
            popupTxt[53].text = "리그 승급";
            popupTxt[53].fontSize = 75;
            popupTxt[54].text = "리그 승급을 축하합니다!\n세계적인 축구 스타가\n될 날이 멀지 않았어!";
            popupTxt[54].fontSize = 30;
            popupTxt[55].text = "보너스";
            popupTxt[56].text = "확인";
            popupTxt[57].text = "리그 결과";
            popupTxt[57].fontSize = 75;
            popupTxt[58].text = "보상";
            popupTxt[59].text = "확인";
            popupTxt[60].text = "팀명을 정해주세요.";
            // Slots 60 to 63 are separate literals from shopTxt 20 to 23, so each copy has to be
            // edited on its own.
            popupTxt[61].text = "팀명 입력하기(5자이내)";
            popupTxt[61].fontSize = 30;
            popupTxt[62].text = "주인공의 팀 정보";
            popupTxt[63].text = "입력안됨";
            popupTxt[64].text = "결정";
            popupTxt[65].text = "멘토로 배치하겠습니까";
            popupTxt[65].fontSize = 35;
            popupTxt[66].text = "배치";
            popupTxt[67].text = "멘토를 해제하겠습니까";
            popupTxt[67].fontSize = 35;
            popupTxt[68].text = "해제";



            //=======================================================================================
            //=======================================================================================
            // 튜토리얼
            tutoTxt[0].text = "이제 이 팀에서 계속\n플레이를 할거야!\n우선 연습하러 나가보자\n";
            // The tutorial lines follow the English slot order. Leading and trailing \n vary per
            // line, and slot 0 here has no leading break.
            tutoTxt[1].text = "\n좋았어!연습을 자주 해서\n생활비를 벌 수 있겠군!\n이제 미션도 확인해보자!\n\n";
            tutoTxt[2].text = "\n오 미션 보수가 짭잘한걸?\n적극적으로 해봐야겠어!\n\n";
            tutoTxt[3].text = "\n능력치 강화를 위해서는\n훈련이 필요하지!\n아무거나 일단 해보자!\n\n";
            tutoTxt[4].text = "\n아 연습하고 훈련하느라\n체력이 많이 떨어졌는걸..\n드링크 한잔 마셔야겠어!\n\n";
            tutoTxt[5].text = "좋아! 체력이 회복되었어!\n\n이제 리그 경기로 가보자!\n상대팀을 박살내줘야지!\n\n";
            tutoTxt[6].text = "아! 이제 무언가 감이 오는걸?\n\n이제 멘토만 있으면 축구 실력이\n\n더욱 향상될텐데..\n";
            tutoTxt[7].text = "\n난 축구로 돈을 엄청 벌거야!\n그리고 원하는 것을 모두 사버릴거다ㅋㅋ\n일단 구경이나 해보자!\n\n";
            tutoTxt[8].text = "\n오케이!축구 스타가 되는법이\n\n생각보다 간단한데?\n\n이제 스스로 공략해볼 필요가\n\n있겠어!";
            // Slot 9 is again the only tutorial slot with a size, 75 here.
            tutoTxt[9].text = "공을 터치 !!\n원하는 방향으로\n드래그 !!";
            tutoTxt[9].fontSize = 75;
        }
    }
}
