/*
 * Each frame, checks whether each of 23 tracked target objects is active and, when the one most
 * recently seen active goes inactive, shows its matching fake copy and hides the prompt box. A
 * private flag per target remembers which one was seen last. Whenever a target is active, YingCang
 * hides every fake and all other flags are cleared, so at most one flag is true at a time. The
 * checks run in a fixed order inside Update, so a target checked later overrides flags set by one
 * checked earlier in the same frame. A final group of objects that have no fakes hides every fake
 * and clears every flag whenever any of them is active.
 */
using UnityEngine;
using UnityEngine.UI;
using easyar;

/// <summary>
/// Every public GameObject field must be assigned in the Inspector: Update and YingCang call
/// activeSelf or SetActive on each one without a null check, so an empty slot raises an error every
/// frame.
/// </summary>
public class TuoKa : MonoBehaviour {

    /// <summary>
    /// Hidden by every lost branch in Update whenever a fake is shown; no line in this class sets
    /// it active again.
    /// </summary>
    public GameObject kuang; // 提示框

    /// <summary>
    /// TargetWang, Targethuanying and the TargetHeiT, TargetHongT and TargetMeih fields are the 23
    /// tracked objects that have a flag and a fake; Update reads activeSelf true as found and false
    /// as lost.
    /// </summary>
    public GameObject TargetWang; // 网目标
    /// <summary>
    /// Has no fake of its own: when it is lost, Update shows jiawang, the same fake TargetWang
    /// uses.
    /// </summary>
    public GameObject Targethuanying; // 幻影目标
    public GameObject TargetHeiT1; // 棋子1目标
    public GameObject TargetHeiT2; // 棋子2目标
    public GameObject TargetHeiT3; // 棋子3目标
    public GameObject TargetHeiT4; // 棋子4目标
    public GameObject TargetHeiT5; // 棋子5目标
    public GameObject TargetHeiT6; // 棋子6目标
    public GameObject TargetHeiT7; // 棋子7目标
    public GameObject TargetHeiT8; // 棋子8目标
    public GameObject TargetHeiT10; // 棋子10目标
    public GameObject TargetHeiT11; // 棋子11目标
    public GameObject TargetHeiT12; // 棋子12目标
    public GameObject TargetHeiT13; // 棋子13目标
    /// <summary>
    /// HeiT9, the HongT fields without the Target prefix, MH3 to MH13 and FK1 to FK13 are read only
    /// in the last check of Update; they have no flag or fake, so losing one of them shows nothing.
    /// </summary>
    public GameObject HeiT9; // 棋子9目标
    public GameObject TargetHongT1; // 棋子redT1目标
    public GameObject TargetHongT2; // 棋子redT2目标
    public GameObject TargetHongT9; // 棋子red9目标
    public GameObject TargetHongT10; // 棋子redT10目标
    public GameObject TargetHongT11; // 棋子redT11目标
    public GameObject HongT3;
    public GameObject HongT4;
    public GameObject HongT5;
    public GameObject HongT6;
    public GameObject HongT7;
    public GameObject HongT8;
    public GameObject HongT12;
    public GameObject HongT13;
    public GameObject TargetMeih1; // 马1目标
    public GameObject TargetMeih2; // 马2目标
    public GameObject TargetMeih5; // 马5目标
    public GameObject TargetMeih10; // 马10目标
    public GameObject MH3;
    public GameObject MH4;
    public GameObject MH6;
    public GameObject MH7;
    public GameObject MH8;
    public GameObject MH9;
    public GameObject MH11;
    public GameObject MH12;
    public GameObject MH13;

    /// <summary>
    /// FK1 to FK13 belong to the same final any-active check as HeiT9; any one of them being active
    /// wipes all flags and hides all fakes.
    /// </summary>
    public GameObject FK1 ;
    public GameObject FK2 ;
    public GameObject FK3 ;
    public GameObject FK4 ;
    public GameObject FK5 ;
    public GameObject FK6 ;
    public GameObject FK7 ;
    public GameObject FK8 ;
    public GameObject FK9 ;
    public GameObject FK10;
    public GameObject FK11;
    public GameObject FK12;
    public GameObject FK13;

    /// <summary>
    /// Fake copies shown when their tracked target is lost; YingCang hides all 22 of them, and
    /// jiawang serves both TargetWang and Targethuanying.
    /// </summary>
    public GameObject jiawang; // 假的网
    public GameObject jiaHeiT1; // 假的棋子1
    public GameObject jiaHeiT2; // 假的棋子2
    public GameObject jiaHeiT3; // 假的棋子3
    public GameObject jiaHeiT4; // 假的棋子4
    public GameObject jiaHeiT5; // 假的棋子5
    public GameObject jiaHeiT6; // 假的棋子6
    public GameObject jiaHeiT7; // 假的棋子7
    public GameObject jiaHeiT8; // 假的棋子8
    public GameObject jiaHeiT10; // 假的棋子10
    public GameObject jiaHeiT11; // 假的棋子11
    public GameObject jiaHeiT12; // 假的棋子12
    public GameObject jiaHeiT13; // 假的棋子13
    public GameObject jiaHongT1; // 假的棋子1
    public GameObject jiaHongT2; // 假的棋子2
    public GameObject jiaHongT9; // 假的棋子9
    public GameObject jiaHongT10; // 假的棋子10
    public GameObject jiaHongT11; // 假的棋子11
    public GameObject jiaMeiH1;// 假的棋子1
    public GameObject jiaMeiH2; // 假的棋子2
    public GameObject jiaMeiH10; // 假的棋子10
    public GameObject jiaMeiH5;
    /// <summary>
    /// One flag per tracked target, true meaning this target was the last one seen active and
    /// nothing has cleared it since. Each branch that sets one true sets the other 22 false, and
    /// the final check sets all false, so at most one is true at a time. All start false, so a
    /// target that is lost before ever being seen shows no fake.
    /// </summary>
    private bool firstFoundHeit1 = false;
    private bool firstFoundHeit2 = false;
    private bool firstFoundHeit3 = false;
    private bool firstFoundHeit4 = false;
    private bool firstFoundHeit5 = false;
    private bool firstFoundHeit6 = false;
    private bool firstFoundHeit7 = false;
    private bool firstFoundHeit8 = false;
    private bool firstFoundHeit10 = false;
    private bool firstFoundHeit11 = false;
    private bool firstFoundHeit12 = false;
    private bool firstFoundHeit13 = false;
    private bool firstFoundHongt1 = false;
    private bool firstFoundHongt2 = false;
    private bool firstFoundHongt9 = false;
    private bool firstFoundHongt10 = false;
    private bool firstFoundHongt11 = false;
    private bool firstFoundMeih1 = false;
    private bool firstFoundMeih2 = false;
    private bool firstFoundMeih5 = false;
    private bool firstFoundMeih10 = false;
    private bool firstFoundWang = false;
    private bool firstFoundhuanying = false;

    /// <summary>
    /// Hides every fake before the first Update, so no fake is visible because of how the scene was
    /// saved.
    /// </summary>
    void Start()
    {
        YingCang();
    }
    /// <summary>
    /// Runs the 23 found/lost pairs in a fixed order, then the catch-all check. Example: if
    /// TargetHeiT1 was seen last frame and is inactive now while TargetHongT2 is active, the HeiT1
    /// lost check first shows jiaHeiT1, then the HongT2 found branch calls YingCang, which hides it
    /// again and clears firstFoundHeit1, all in the same frame.
    /// </summary>
    void Update()
    {
       
       
        // Found: runs on every frame while the target is active, not only on the first. YingCang
        // also hides this target's own fake, so a fake shown earlier disappears as soon as the
        // real target is active again.
        if (TargetHeiT1.activeSelf) // 黑棋子1被找到
        {
            YingCang();
            
            // Marks HeiT1 as the last target seen; the lines below clear the other 22 flags so
            // only this target's fake can come back when it is lost.
            firstFoundHeit1 = true;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Lost: needs the target inactive and its flag still true. It keeps firing every frame
        // until another target is found or the final check fires; repeating SetActive with the
        // same value leaves the objects as they are.
        if (!TargetHeiT1.activeSelf && firstFoundHeit1) // 还没黑棋子1丢失了
        {
            jiaHeiT1.SetActive(true);
            // The prompt box stays hidden for as long as a fake is shown.
            kuang.SetActive(false);
        }
        // Runs after the HeiT1 checks, so if both targets are active in one frame firstFoundHeit2
        // ends up true and firstFoundHeit1 false, unless a target checked later is also active.
        if (TargetHeiT2.activeSelf) // 黑棋子2被找到
        {
            YingCang();
            
            firstFoundHeit2 = true;
            firstFoundHeit1 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Example: TargetHeiT2 active in frame n, then inactive in frame n+1 with no other tracked
        // or final-group object active; the flag is still true, so jiaHeiT2 appears and kuang
        // hides in frame n+1.
        if (!TargetHeiT2.activeSelf && firstFoundHeit2) // 还没黑棋子2丢失了
        {
            jiaHeiT2.SetActive(true);
            kuang.SetActive(false);
        }


        // The order in which flags are reset varies between branches, but each branch clears every
        // flag except its own.
        if (TargetHeiT3.activeSelf) // 黑棋子3被找到
        {
            YingCang();
           
            firstFoundHeit3 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Switching flags always passes through YingCang, so this class leaves at most one fake
        // active at a time; jiaHeiT3 is the only one this branch turns on.
        if (!TargetHeiT3.activeSelf && firstFoundHeit3) // 还没黑棋子3丢失了
        {
            jiaHeiT3.SetActive(true);
            kuang.SetActive(false);
        }

        // Each found branch calls YingCang before setting flags; the order of the two does not
        // matter because YingCang reads no flags.
        if (TargetHeiT4.activeSelf) // 黑棋子4被找到
        {
            YingCang();
            
            firstFoundHeit4 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Fires only while firstFoundHeit4 survives: a later found branch or the final check in
        // the same frame clears it before the next frame can reach here.
        if (!TargetHeiT4.activeSelf && firstFoundHeit4) // 还没黑棋子4丢失了
        {
            jiaHeiT4.SetActive(true);
            kuang.SetActive(false);
        }

        // While TargetHeiT5 stays active, YingCang runs every frame and hides all 22 fakes each
        // time.
        if (TargetHeiT5.activeSelf) // 黑棋子5被找到
        {
            YingCang();
           
            firstFoundHeit5 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHeiT5 and nothing else; the fake stays on until TargetHeiT5 or any other
        // tracked or final-group object is active again.
        if (!TargetHeiT5.activeSelf && firstFoundHeit5) // 还没黑棋子5丢失了
        {
            jiaHeiT5.SetActive(true);
            kuang.SetActive(false);
        }

        // Same pattern for TargetHeiT6; the reset below lists firstFoundHeit5 before
        // firstFoundHeit4, which has no effect on the result.
        if (TargetHeiT6.activeSelf) // 黑棋子6被找到
        {
            YingCang();
           
            firstFoundHeit6 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit4 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        if (!TargetHeiT6.activeSelf && firstFoundHeit6) // 还没黑棋子6丢失了
        {
            jiaHeiT6.SetActive(true);
            kuang.SetActive(false);
        }
        // Being checked later than HeiT1 to HeiT6, this branch takes the flag from any of them
        // that are active in the same frame.
        if (TargetHeiT7.activeSelf) // 黑棋子7被找到
        {
            YingCang();
        
            firstFoundHeit7 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // A fake shown here can be hidden again in this frame by a found branch further down,
        // before anything is drawn.
        if (!TargetHeiT7.activeSelf && firstFoundHeit7) // 还没黑棋子7丢失了
        {
            jiaHeiT7.SetActive(true);
            kuang.SetActive(false);
        }
        // Same pattern for TargetHeiT8, the last black target before the numbering skips 9.
        if (TargetHeiT8.activeSelf) // 黑棋子8被找到
        {
            YingCang();
        
            firstFoundHeit8 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit4 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHeiT8 while TargetHeiT8 is lost and firstFoundHeit8 is still set.
        if (!TargetHeiT8.activeSelf && firstFoundHeit8) // 还没黑棋子8丢失了
        {
            jiaHeiT8.SetActive(true);
            kuang.SetActive(false);
        }

        // The black set skips 9: HeiT9 has no flag or fake and is read only in the final check, so
        // losing it shows nothing.
        if (TargetHeiT10.activeSelf) // 黑棋子10被找到
        {
            YingCang();
           
            firstFoundHeit10 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Like the other lost branches, this one never clears firstFoundHeit10 itself; the flag
        // stays true until a found branch or the final check resets it.
        if (!TargetHeiT10.activeSelf && firstFoundHeit10) // 还没黑棋子10丢失了
        {
            jiaHeiT10.SetActive(true);
            kuang.SetActive(false);
        }
        // Same pattern for TargetHeiT11; the reset below lists firstFoundHeit6 out of order but
        // still clears it.
        if (TargetHeiT11.activeSelf) // 黑棋子11被找到
        {
            YingCang();
           
            firstFoundHeit11 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit4 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit6 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHeiT11 when TargetHeiT11 was the last target seen.
        if (!TargetHeiT11.activeSelf && firstFoundHeit11) // 还没黑棋子11丢失了
        {
            jiaHeiT11.SetActive(true);
            kuang.SetActive(false);
        }
        // Same pattern for TargetHeiT12.
        if (TargetHeiT12.activeSelf) // 黑棋子12被找到
        {
            YingCang();
            
            firstFoundHeit12 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit4 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit6 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHeiT12 and hides kuang when TargetHeiT12 is lost.
        if (!TargetHeiT12.activeSelf && firstFoundHeit12) // 还没黑棋子12丢失了
        {
            jiaHeiT12.SetActive(true);
            kuang.SetActive(false);
        }
        // Last black target; if it is active it takes the flag from every black target checked
        // before it in this frame.
        if (TargetHeiT13.activeSelf) // 黑棋子13被找到
        {
            YingCang();
           
            firstFoundHeit13 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit5 = false;
            firstFoundHeit4 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit6 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHeiT13 while firstFoundHeit13 is still the one true flag.
        if (!TargetHeiT13.activeSelf && firstFoundHeit13) // 还没黑棋子13丢失了
        {
            jiaHeiT13.SetActive(true);
            kuang.SetActive(false);
        }



        // Only the red targets 1, 2, 9, 10 and 11 have a Target field, flag and fake; the other
        // red numbers (HongT3 to HongT8, HongT12, HongT13) belong to the final check.
        if (TargetHongT1.activeSelf) // red棋子1被找到
        {
            YingCang();
            
            firstFoundHongt1 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Each lost branch turns on exactly one fake, here jiaHongT1.
        if (!TargetHongT1.activeSelf && firstFoundHongt1) // 还没red棋子1丢失了
        {
            jiaHongT1.SetActive(true);
            kuang.SetActive(false);
        }
        // Same pattern for TargetHongT2; being checked after every black target, it takes the flag
        // from any of them active in the same frame.
        if (TargetHongT2.activeSelf) // red棋子2被找到
        {
            YingCang();
            
            firstFoundHongt2 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHongT2 when TargetHongT2 was the last target seen.
        if (!TargetHongT2.activeSelf && firstFoundHongt2) // 还没red棋子2丢失了
        {
            jiaHongT2.SetActive(true);
            kuang.SetActive(false);
        }

        // Same pattern for TargetHongT9; the red list jumps from 2 to 9 because 3 to 8 are
        // final-check objects.
        if (TargetHongT9.activeSelf) // red棋子9被找到
        {
            YingCang();

            firstFoundHongt9 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt2 = false;
            firstFoundHongt1 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHongT9 while TargetHongT9 is lost and its flag is set.
        if (!TargetHongT9.activeSelf && firstFoundHongt9) // 还没red棋子9丢失了
        {
            jiaHongT9.SetActive(true);
            kuang.SetActive(false);
        }

        // Same pattern for TargetHongT10; the reset below also clears firstFoundHeit10, which
        // belongs to the black target.
        if (TargetHongT10.activeSelf) // red棋子10被找到
        {
            YingCang();
          
            firstFoundHongt10 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt1 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHongT10 when TargetHongT10 was the last target seen.
        if (!TargetHongT10.activeSelf && firstFoundHongt10) // 还没red棋子10丢失了
        {
            jiaHongT10.SetActive(true);
            kuang.SetActive(false);
        }

        // Same pattern for TargetHongT11, the last red target checked.
        if (TargetHongT11.activeSelf) // red棋子11被找到
        {
            YingCang();
           
            firstFoundHongt11 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt1 = false;
            firstFoundMeih1 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaHongT11 while firstFoundHongt11 is the one true flag.
        if (!TargetHongT11.activeSelf && firstFoundHongt11) // 还没red棋子11丢失了
        {
            jiaHongT11.SetActive(true);
            kuang.SetActive(false);
        }



        // Only Meih targets 1, 2, 5 and 10 are tracked this way; MH3, MH4, MH6 to MH9 and MH11 to
        // MH13 belong to the final check.
        if (TargetMeih1.activeSelf) // 马1被找到
        {
            YingCang();
            
            firstFoundMeih1 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaMeiH1 when TargetMeih1 was the last target seen.
        if (!TargetMeih1.activeSelf && firstFoundMeih1) // 还没马1丢失了
        {
            jiaMeiH1.SetActive(true);
            kuang.SetActive(false);
        }
        // Same pattern for TargetMeih2.
        if (TargetMeih2.activeSelf) // 马2被找到
        {
            YingCang();
           
            firstFoundMeih2 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih1 = false;
            firstFoundMeih5 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaMeiH2 while TargetMeih2 is lost and its flag is set.
        if (!TargetMeih2.activeSelf && firstFoundMeih2) // 马2丢失了
        {
            jiaMeiH2.SetActive(true);
            kuang.SetActive(false);
        }

        // Its fake jiaMeiH5 is declared after jiaMeiH10, but YingCang hides it like the others.
        if (TargetMeih5.activeSelf) // 马5被找到
        {
            YingCang();
           
            firstFoundMeih5 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih1 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaMeiH5 while firstFoundMeih5 is still set.
        if (!TargetMeih5.activeSelf && firstFoundMeih5) // 马5丢失了
        {
            jiaMeiH5.SetActive(true);
            kuang.SetActive(false);
        }

        // Same pattern for TargetMeih10, the last Meih target checked.
        if (TargetMeih10.activeSelf) // 马10被找到
        {
            YingCang();
           
            firstFoundMeih10 = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih1 = false;
            firstFoundWang = false;
            firstFoundhuanying = false;
        }

        // Shows jiaMeiH10 when TargetMeih10 was the last target seen.
        if (!TargetMeih10.activeSelf && firstFoundMeih10) // 马10丢失了
        {
            jiaMeiH10.SetActive(true);
            kuang.SetActive(false);
        }

        // Wang and huanying come last among the tracked targets, so if either is active it takes
        // the flag from any black, red or Meih target active in the same frame.
        if (TargetWang.activeSelf) // 网被找到
        {
            YingCang();
            firstFoundWang = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih1 = false;
            firstFoundMeih10 = false;
            firstFoundhuanying=false;
        }

        // jiawang is also shown by the huanying lost check below, so this fake appears for either
        // target.
        if (!TargetWang.activeSelf && firstFoundWang) // 网丢失了
        {
            jiawang.SetActive(true);
            kuang.SetActive(false);
        }

        // Checked after Wang, so if both are active in one frame, firstFoundhuanying wins and
        // firstFoundWang is cleared.
        if (Targethuanying.activeSelf) // 幻影被找到
        {
            YingCang();
            firstFoundhuanying = true;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih1 = false;
            firstFoundMeih10 = false;
            firstFoundWang = false;
        }

        // Shows jiawang, the fake TargetWang uses, so losing either of the two targets gives the
        // same visible result.
        if (!Targethuanying.activeSelf && firstFoundhuanying)// 幻影丢失了
        {
                jiawang.SetActive(true);
                kuang.SetActive(false);
        }

        // Runs after all 23 pairs and overrides them: if any of these objects is active, every
        // fake is hidden and every flag cleared, even for a tracked target active in the same
        // frame. Example: TargetHeiT1 and FK1 both active, then both lost; firstFoundHeit1 was
        // cleared, so no fake appears.
        if (HeiT9.activeSelf || FK1.activeSelf || FK2.activeSelf || FK3.activeSelf || FK4.activeSelf || FK5.activeSelf || FK6.activeSelf || FK7.activeSelf || FK8.activeSelf
            || FK9.activeSelf || FK10.activeSelf || FK11.activeSelf || FK12.activeSelf || FK13.activeSelf
            || HongT3.activeSelf || HongT4.activeSelf|| HongT5.activeSelf|| HongT6.activeSelf || HongT7.activeSelf ||  HongT8.activeSelf
                         || HongT12.activeSelf || HongT13.activeSelf
            || MH3.activeSelf || MH4.activeSelf || MH6.activeSelf || MH7.activeSelf || MH8.activeSelf || MH9.activeSelf || MH11.activeSelf || MH12.activeSelf || MH13.activeSelf)

        {    
            
            // Also hides a fake that a lost branch turned on earlier in this frame.
            YingCang();
            // All 23 flags are cleared, including Wang and huanying, so no fake returns until a
            // tracked target is found and then lost again.
            firstFoundWang= false;
           firstFoundhuanying = false;
            firstFoundHeit1 = false;
            firstFoundHeit2 = false;
            firstFoundHeit3 = false;
            firstFoundHeit4 = false;
            firstFoundHeit5 = false;
            firstFoundHeit6 = false;
            firstFoundHeit7 = false;
            firstFoundHeit8 = false;
            firstFoundHeit10 = false;
            firstFoundHeit11 = false;
            firstFoundHeit12 = false;
            firstFoundHeit13 = false;
            firstFoundHongt1 = false;
            firstFoundHongt2 = false;
            firstFoundHongt9 = false;
            firstFoundHongt10 = false;
            firstFoundHongt11 = false;
            firstFoundMeih2 = false;
            firstFoundMeih5 = false;
            firstFoundMeih1 = false; 
            firstFoundMeih10 = false;
        }
    }

    /// <summary>
    /// Called from Start, from each found branch and from the final check; it touches only the
    /// fakes and leaves kuang and the flags to the caller.
    /// </summary>
    void YingCang()
    {

        jiaHeiT1.SetActive(false);
        jiaHeiT2.SetActive(false);
        jiaHeiT3.SetActive(false);
        jiaHeiT4.SetActive(false);
        jiaHeiT5.SetActive(false);
        jiaHeiT6.SetActive(false);
        jiaHeiT7.SetActive(false);
        jiaHeiT8.SetActive(false);
        jiaHeiT10.SetActive(false);
        jiaHeiT11.SetActive(false);
        jiaHeiT12.SetActive(false);
        jiaHeiT13.SetActive(false);
        jiaHongT1.SetActive(false);
        jiaHongT2.SetActive(false);
        jiaHongT9.SetActive(false);
        jiaHongT10.SetActive(false);
        jiaHongT11.SetActive(false);
        jiaMeiH1.SetActive(false);
        jiaMeiH2.SetActive(false);
        jiaMeiH5.SetActive(false);
        jiaMeiH10.SetActive(false);
        // Hidden once here, although both TargetWang and Targethuanying use it.
        jiawang.SetActive(false);

    }
}
