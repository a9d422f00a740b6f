// Stand-in for the Unity engine (UnityEngine.EventSystems): UIBehaviour and the pointer handler interfaces
// with their PointerEventData.
namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    // Made with a plain constructor here: there is no EventSystem.
    public class PointerEventData
    {
        public Vector2 position { get; set; }
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
