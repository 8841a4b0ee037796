// Stand-in for the Unity engine (not Unity itself): the pointer events of its event system and the
// UI text component. The host calls the drag handlers for a drag.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        /// <summary>The pointer's screen position.</summary>
        public Vector2 position;
    }

    public interface IBeginDragHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler { void OnEndDrag(PointerEventData eventData); }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
