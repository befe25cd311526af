using UnityEngine;
using UnityEngine.UI;


public class MissionManager : MonoBehaviour 
{
    public DataManager dataMgr;
    public SoundManager soundMgr;

    public GameObject missionInfoPanel;
    public Button[] missionRewardButtons;
    public GameObject noticeMark;

    public AdmobManager admobMgr;
    public Text[] missionRewardTxt;
    public Text[] missionNumTxt;

    public Sprite pressedImg;
    public Sprite nonPressedImg;

    /// <summary>
    /// Indexed by mission number 0 to 11, so no more than 12 reward buttons can be used.
    /// </summary>
    int[] missionReward = new int[12];

    void Start()
    {
        for (int i = 0; i < missionRewardButtons.Length; i++)
        {
            SetMission(i);
        }
    }

    void SetMission(int mIndex)
    {
        //버튼을 비활성화시키고
        missionRewardButtons[mIndex].interactable = false;
        missionRewardButtons[mIndex].GetComponent<Image>().sprite = pressedImg;
        missionRewardButtons[mIndex].GetComponent<Image>().color = Color.gray;

        //각 미션의 레벨(달성 횟수)이 없다면 == 저장된 것이 없다면
        if (!PlayerPrefs.HasKey("MissionLevel_" + mIndex.ToString()))
        {
            //0으로 초기화 해준다.
            PlayerPrefs.SetInt("MissionLevel_" + mIndex.ToString(), 0);
        }

        //각 미션의 진행수를 불러온다.
        int mNum = PlayerPrefs.GetInt("MissionNumber_" + mIndex.ToString());

        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        //만약 미션 0번부터 8번까지라면
        //각 미션별 진행 횟수를 보여준다.
        if (mIndex <= 8)
        {
            if (lanNum == 1)
            {
                missionNumTxt[mIndex].text = mNum.ToString() + " time";
            }
            else if (lanNum == 2)
            {
                missionNumTxt[mIndex].text = mNum.ToString() + "회 진행";
            }
        }

        //각 미션의 달성횟수를 가져온다.
        int mLevel = PlayerPrefs.GetInt("MissionLevel_" + mIndex.ToString());

        //미션 보상에 들어갈 [미션 활성화 수]를 초기화 해준다.
        int mActiveNum = 0;

        //각 미션별로 보상과 미션 활성화 수를 입력해준다.
        //보상과 활성화 수는 각 미션마다 다르다.
        //레벨은 0부터 시작하기 때문에 기본 보상값이 존재한다.
        if (mIndex == 0) // 강화류 5
        {
            mActiveNum = 10;
            // Rewards grow with the level, which counts claims. For example, mission 0 at level 2
            // gives 30,000.
            missionReward[mIndex] = 10000 + (mLevel * 10000);
        }
        else if (mIndex == 1) // 강화류 6
        {
            mActiveNum = 5;
            missionReward[mIndex] = 15000 + (mLevel * 15000);
        }
        else if (mIndex == 2) // 강화류 7
        {
            mActiveNum = 10;
            missionReward[mIndex] = 1 + (mLevel * 1);
            // Missions 2, 3 and 8 stop growing at 5.
            if (missionReward[mIndex] >= 5) missionReward[mIndex] = 5;
        }
        else if (mIndex == 3) // 강화류 9
        {
            mActiveNum = 10;
            missionReward[mIndex] = 1 + (mLevel * 1);
            if (missionReward[mIndex] >= 5) missionReward[mIndex] = 5;
        }
        else if (mIndex == 4) // 강화류 10
        {
            mActiveNum = 10;
            missionReward[mIndex] = 1;
        }
        else if (mIndex == 5) // 일반류 3
        {
            mActiveNum = 15;
            missionReward[mIndex] = 30000 + (mLevel * 30000);
        }
        else if (mIndex == 6) // 일반류 4
        {
            mActiveNum = 20;
            missionReward[mIndex] = 20000 + (mLevel * 20000);
        }
        else if (mIndex == 7) // 일반류 5
        {
            mActiveNum = 20;
            missionReward[mIndex] = 20000 + (mLevel * 20000);
        }
        else if (mIndex == 8)  // 강화류 8
        {
            mActiveNum = 5;
            missionReward[mIndex] = 1 + (mLevel * 1);
            if (missionReward[mIndex] >= 5) missionReward[mIndex] = 5;
        }
        else if (mIndex == 9) // 스킬 
        {
            mActiveNum = 1;
            missionReward[mIndex] = 100000 + (mLevel * 100000);
        }
        else if (mIndex == 10) // 체력류 2
        {
            mActiveNum = 1;
            missionReward[mIndex] = 10 + (mLevel * 10);
        }
        else if (mIndex == 11) // 강화류 11
        {
            mActiveNum = 1;
            // Level 0 gives 1,000,000, and each level adds another 1,000,000.
            missionReward[mIndex] = 100000 * (mLevel + 1) * 10;
        }

        //만약 각 미션의 진행 횟수가 0보다 크고, (진행횟수 % 각 미션의 활성화 수)가 0이라면
        if (mNum > 0 && mNum % mActiveNum == 0)
        {
            //버튼을 활성화 상태로 만들고
            missionRewardButtons[mIndex].interactable = true;
            missionRewardButtons[mIndex].GetComponent<Image>().sprite = nonPressedImg;
            missionRewardButtons[mIndex].GetComponent<Image>().color = Color.green;       
        }

        //혹시 보상 받을 버튼이 있는지 체크한다.
        bool isActive = false;

        //모든 버튼을 돌면서
        for (int i = 0; i < missionRewardButtons.Length; i++)
        {
            //만약 하나의 버튼이라도 활성화 상태라면
            if (missionRewardButtons[i].interactable == true)
            {
                //보상 받을 버튼이 있다는 표시를 해준다.
                noticeMark.SetActive(true);
                isActive = true;
                break;
            }
        }


        if (isActive == false)
        {
            noticeMark.SetActive(false);
        }

        //하나의 미션이 받을 보상을 설정해준다.
        missionRewardTxt[mIndex].text = dataMgr.ChangeNumber(missionReward[mIndex]);
    }

    /// <summary>
    /// num must be 0 to 11. Any other value leaves mActiveNum at 0, and the modulo below then
    /// throws.
    /// </summary>
    public void CheckMission(int num)
    {
        //num은 미션 번호
        //불러온 미션번호에 맞는 횟수를 불러온다.
        int mNum = PlayerPrefs.GetInt("MissionNumber_" + num.ToString());
        int mActiveNum = 0;

        // The first event always counts from 0 to 1, whatever the activation count.
        if (mNum == 0)
        {
            mNum++;
        }
        else
        {
            //각 미션별 달성 횟수를 달성시켜주어야하는 미션 번호별 달성수를 세팅해준다.
            if (num == 0)
            {
                mActiveNum = 10;
            }
            else if (num == 1)
            {
                mActiveNum = 5;
            }
            else if (num == 2)
            {
                mActiveNum = 10;
            }
            else if (num == 3)
            {
                mActiveNum = 10;
            }
            else if (num == 4)
            {
                mActiveNum = 10;
            }
            else if (num == 5)
            {
                mActiveNum = 15;
            }
            else if (num == 6)
            {
                mActiveNum = 20;
            }
            else if (num == 7)
            {
                mActiveNum = 20;
            }
            else if (num == 8)
            {
                mActiveNum = 5;
            }
            else if (num == 9)
            {
                mActiveNum = 1;
            }
            else if (num == 10)
            {
                mActiveNum = 1;
            }
            else if (num == 11)
            {
                mActiveNum = 1;
            }

            //진행 횟수가 활성화 수에 도달하지 않았다면
            //1개씩 추가되도록 설정
            if (mNum % mActiveNum != 0)
            {
                mNum++;

                // Mission 0 shows an interstitial ad when progress reaches 5 and again at 10.
                if (num == 0 && mNum % 5 == 0)
                {
                    admobMgr.ShowInter();
                }
            }

        }

        //각미션별 수치를 저장한다
        PlayerPrefs.SetInt("MissionNumber_" + num.ToString(), mNum);
        //미션 버튼 갱신
        SetMission(num);
    }

    //미션 보상 버튼 클릭
    public void ButtonGetReward(int mIndex)
    {
        soundMgr.GetRewardSoundOn();

        //돈을 보상으로 주는 미션일 때
        if (mIndex == 0 || mIndex == 1 || mIndex == 5 || mIndex == 6 || mIndex == 7 || mIndex == 9 || mIndex == 11)
        {
            //돈을 준다

            ulong money = dataMgr.GetMoney();
            money += (ulong)missionReward[mIndex];
            dataMgr.SetMoney(money);
        }
        else
        {
            //골든볼을 보상으로 주는 미션일 때
            if (mIndex == 2 || mIndex == 8 || mIndex == 10)
            {
                //골든볼을 준다

                int gb = dataMgr.GetGoldenBall();
                gb += missionReward[mIndex];
                dataMgr.SetGoldenBall(gb);
            }
            else
            {

                //에너지드링크를 보상으로 주는 미션일 때
                if (mIndex == 3 || mIndex == 4)
                {
                    //에너지드링크를 준다

                    int drink = dataMgr.GetDrink();
                    drink += missionReward[mIndex];
                    dataMgr.SetHealthDrink(drink);
                }

            }
        }

        //버튼을 비활성화 시킨다
        missionRewardButtons[mIndex].interactable = false;
        missionRewardButtons[mIndex].GetComponent<Image>().sprite = pressedImg;
        missionRewardButtons[mIndex].GetComponent<Image>().color = Color.gray;
        //불러온 저장된 진행수를 초기화 시킨다
        PlayerPrefs.SetInt("MissionNumber_" + mIndex.ToString(), 0);
        //불러온 달성 횟수를 1증가 시킨다
        int mLevel = PlayerPrefs.GetInt("MissionLevel_" + mIndex.ToString());
        mLevel++;
        //증가시킨 달성횟수를 저장해준다.
        PlayerPrefs.SetInt("MissionLevel_" + mIndex.ToString(), mLevel);

        //진행도를 다시 띄운다
        SetMission(mIndex);

    }

    //미션 버튼 클릭
    public void ButtonMission()
    {
        soundMgr.ContentsButtonSoundOn();
        missionInfoPanel.SetActive(true);
    }

    public void ButtonMissionClose()
    {
        soundMgr.CloseButtonSoundOn();
        missionInfoPanel.SetActive(false);

        //만약 튜토리얼 시작 상태가 활성화 중이면
        if(PlayerPrefs.GetInt("PlayerTuto") == 1)
        {
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(2);
        }
    }
}
