// Stand-in for the Android in-app billing plug-in: the type the game's adapter names. A billing
// stand-in: nothing is ever bought through it.
public class InAppPurchaseAndroid
{
    public enum ResponseCode { OK, USER_CANCELED, SERVICE_UNAVAILABLE, BILLING_UNAVAILABLE, ITEM_UNAVAILABLE, DEVELOPER_ERROR, ERROR }
}
