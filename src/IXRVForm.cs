/*
 * Lets other classes reach the main form through this interface instead of the form class itself.
 * Through it they read and change kV, mA, exposure time and max-mA mode, pass in commands to
 * parse, ask the user for text, and swap the seasoning profile and status.
 */
namespace XRV
{
    /// <summary>
    /// What Communications, OneShotProfile and Seasoning call on the main form.
    /// </summary>
    public interface IXRVForm
    {
        void ParseCommand(string data);
        double GetKv();
        double GetmA();
        double GetTime();
        double GetTimeSec();
        bool GetMaxmAMode();
        void SetKv(double nKv);
        void SetmA(double nmA);
        void SetTime(double nMin);
        void SetTimeSec(double nSec);
        string InputBox(string prompt, string title, string defaultValue);
        void SetSeasoningData(System.DateTime lastRun, XRVStateMachine.SeasoningType type);
        void SetSeasoningProfile(SeasoningProfile newprof);
        SeasoningProfile GetSeasoningProfile();
    }
}
