/// <summary>
/// The native platform side (analytics, store page, dialogs).
/// </summary>
public interface PPlatform
{
    void UmengUserInfo(string userId, int level, string platform);
    void UmengPayCash(double cash, EUmengPaySource source, double coin);
    void OpenMark(string url);
    void AlertDialog(string IdentifierMessage, string title, string content, string buttonTitle1, string buttonTitle2);
}
