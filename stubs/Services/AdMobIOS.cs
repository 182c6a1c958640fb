// Stand-in for the AdMob plug-in for iOS banners: the types the game names. Shows no ads.
public class AdMobIOS
{
    public enum BannerSize { Banner, SmartBanner }
}
