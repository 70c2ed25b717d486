// Stand-in for Unity IAP's codeless purchase button, not Unity IAP: billing is not rebuilt. A click asks
// the store stand-in, which answers unpaid, so the button's failure handler runs. Only code among the
// tests may set the store to paid; then the fulfilment wired to the button runs.
namespace UnityEngine.Purchasing
{
    public static class BillingStore
    {
        internal static bool paid;
    }

    /// <summary>A handler wired in the Inspector: the method of that name on the target object's scripts.</summary>
    public class PurchaseEvent
    {
        public GameObject target;
        public string method;

        internal void Invoke()
        {
            if (target != null && !string.IsNullOrEmpty(method)) Engine.SendToObject(target, method, null);
        }
    }

    public class IAPButton : MonoBehaviour
    {
        public string productId;
        public PurchaseEvent onPurchaseComplete = new PurchaseEvent();
        public PurchaseEvent onPurchaseFailed = new PurchaseEvent();

        public void PurchaseProduct()
        {
            if (BillingStore.paid) onPurchaseComplete.Invoke();
            else
            {
                Debug.Log("Purchase failed: " + productId + " was not paid");
                onPurchaseFailed.Invoke();
            }
        }
    }
}
