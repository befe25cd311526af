// Plays the part of the training clips' animation events, which Unity's Animator would call on the training
// character: while the character kicks (CHARACTER_n set, neither SUCCESS nor FAILED), CheckTrain() after each kick
// (1.5 s divided by the animator's speed); TrainExpResult(1) when SUCCESS is set, TrainExpResult(2) when FAILED is.
using UnityEngine;

public class TrainClipEvents : MonoBehaviour
{
    public TrainAnimControl control;
    public Animator anim;

    float kickTime;
    bool wasSuccess;
    bool wasFailed;

    void Update()
    {
        bool success = anim.GetBool("SUCCESS");
        bool failed = anim.GetBool("FAILED");
        if (success && !wasSuccess) control.TrainExpResult(1);
        if (failed && !wasFailed) control.TrainExpResult(2);
        wasSuccess = success;
        wasFailed = failed;

        bool kicking = (anim.GetBool("CHARACTER_1") || anim.GetBool("CHARACTER_2") || anim.GetBool("CHARACTER_3")) && !success && !failed;
        if (!kicking)
        {
            kickTime = 0f;
            return;
        }
        kickTime += Time.deltaTime;
        if (kickTime >= 1.5f / anim.speed)
        {
            kickTime = 0f;
            control.KickSoundOn();
            control.CheckTrain();
        }
    }
}
