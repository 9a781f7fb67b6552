// Stand-in for TextMeshPro's UI text (TMPro.TextMeshProUGUI): keeps its text; nothing is drawn.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.UI.Graphic
    {
        public string text = "";
    }
}
