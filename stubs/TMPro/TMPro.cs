// Stand-in for TextMesh Pro's text components: they hold their text and settings as the game's
// code and its Lua binding use them; nothing is drawn. SetText formats its {0}..{2} placeholders,
// GetParsedText strips rich-text tags, and the layout values are estimated from the text length.
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4, LowerCase = 8, UpperCase = 16, SmallCaps = 32, Strikethrough = 64 }
    public enum TextAlignmentOptions { TopLeft = 257, Top = 258, TopRight = 260, Left = 513, Center = 514, Right = 516, BottomLeft = 1025, Bottom = 1026, BottomRight = 1028 }
    public enum TextOverflowModes { Overflow = 0, Ellipsis = 1, Masking = 2, Truncate = 3, ScrollRect = 4, Page = 5, Linked = 6 }
    public enum TextureMappingOptions { Character = 0, Line = 1, Paragraph = 2, MatchAspect = 3 }
    public enum TextRenderFlags { DontRender = 0, Render = 255 }
    public enum VertexSortingOrder { Normal = 0, Reverse = 1 }
    public enum TMP_VertexDataUpdateFlags { None = 0, Vertices = 1, Uv0 = 2, Uv2 = 4, Uv4 = 8, Colors32 = 16, All = 255 }

    public struct VertexGradient
    {
        public Color topLeft, topRight, bottomLeft, bottomRight;
    }

    public abstract class TMP_Asset : ScriptableObject { }
    public class TMP_FontAsset : TMP_Asset { }
    public class TMP_SpriteAsset : TMP_Asset { }
    public class TMP_ColorGradient : ScriptableObject { }

    public class TMP_TextInfo
    {
        public int characterCount, wordCount, lineCount, pageCount;
        public TMP_TextInfo() { }
        internal TMP_TextInfo(string parsed)
        {
            characterCount = parsed.Length;
            wordCount = parsed.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries).Length;
            lineCount = parsed.Length == 0 ? 0 : parsed.Split('\n').Length;
            pageCount = lineCount > 0 ? 1 : 0;
        }
    }

    public abstract class TMP_Text : MaskableGraphic
    {
        string m_Text = "";
        public virtual string text { get { return m_Text; } set { m_Text = value ?? ""; havePropertiesChanged = true; } }
        public bool isRightToLeftText { get; set; }
        public TMP_FontAsset font { get; set; }
        public Material fontSharedMaterial { get; set; }
        public Material[] fontSharedMaterials { get; set; }
        public Material fontMaterial { get; set; }
        public Material[] fontMaterials { get; set; }
        public float alpha { get { return color.a; } set { Color c = color; c.a = value; color = c; } }
        public bool enableVertexGradient { get; set; }
        public VertexGradient colorGradient { get; set; }
        public TMP_ColorGradient colorGradientPreset { get; set; }
        public TMP_SpriteAsset spriteAsset { get; set; }
        public bool tintAllSprites { get; set; }
        public bool overrideColorTags { get; set; }
        public Color32 faceColor { get; set; } = new Color32(255, 255, 255, 255);
        public Color32 outlineColor { get; set; } = new Color32(0, 0, 0, 255);
        public float outlineWidth { get; set; }
        public float fontSize { get; set; } = 36f;
        public float fontScale { get { return 1f; } }
        public int fontWeight { get; set; } = 400;
        public float pixelsPerUnit { get { return 1f; } }
        public bool enableAutoSizing { get; set; }
        public float fontSizeMin { get; set; } = 18f;
        public float fontSizeMax { get; set; } = 72f;
        public FontStyles fontStyle { get; set; }
        public bool isUsingBold { get { return (fontStyle & FontStyles.Bold) != 0; } }
        public TextAlignmentOptions alignment { get; set; } = TextAlignmentOptions.TopLeft;
        public float characterSpacing { get; set; }
        public float wordSpacing { get; set; }
        public float lineSpacing { get; set; }
        public float lineSpacingAdjustment { get; set; }
        public float paragraphSpacing { get; set; }
        public float characterWidthAdjustment { get; set; }
        public bool enableWordWrapping { get; set; } = true;
        public float wordWrappingRatios { get; set; } = 0.4f;
        public TextOverflowModes overflowMode { get; set; }
        /// <summary>
        /// Always false in this stub, and firstOverflowCharacterIndex always -1, because no layout
        /// is done; TextMesh Pro reports when the text runs past its container.
        /// </summary>
        public bool isTextOverflowing { get { return false; } }
        public int firstOverflowCharacterIndex { get { return -1; } }
        public TMP_Text linkedTextComponent { get; set; }
        public bool isLinkedTextComponent { get; set; }
        public bool isTextTruncated { get { return false; } }
        public bool enableKerning { get; set; } = true;
        public bool extraPadding { get; set; }
        public bool richText { get; set; } = true;
        public bool parseCtrlCharacters { get; set; } = true;
        public bool isOverlay { get; set; }
        public bool isOrthographic { get; set; } = true;
        public bool enableCulling { get; set; }
        public bool ignoreRectMaskCulling { get; set; }
        public bool ignoreVisibility { get; set; }
        public TextureMappingOptions horizontalMapping { get; set; }
        public TextureMappingOptions verticalMapping { get; set; }
        public float mappingUvLineOffset { get; set; }
        public TextRenderFlags renderMode { get; set; } = TextRenderFlags.Render;
        public VertexSortingOrder geometrySortingOrder { get; set; }
        public int firstVisibleCharacter { get; set; }
        public int maxVisibleCharacters { get; set; } = 99999;
        public int maxVisibleWords { get; set; } = 99999;
        public int maxVisibleLines { get; set; } = 99999;
        public bool useMaxVisibleDescender { get; set; } = true;
        public int pageToDisplay { get; set; } = 1;
        public Vector4 margin { get; set; }
        /// <summary>
        /// Rebuilt from the text on each read, with counts only. Its lineCount counts
        /// newline-separated lines; TextMesh Pro counts wrapped lines.
        /// </summary>
        public TMP_TextInfo textInfo { get { return GetTextInfo(text); } }
        public bool havePropertiesChanged { get; set; }
        public bool isUsingLegacyAnimationComponent { get; set; }
        public bool autoSizeTextContainer { get; set; }
        /// <summary>
        /// Always null in this stub; TextMesh Pro returns the mesh it generated for the text.
        /// </summary>
        public Mesh mesh { get { return null; } }
        public bool isVolumetricText { get; set; }
        public Bounds bounds { get { return new Bounds { size = GetRenderedValues() }; } }
        public Bounds textBounds { get { return bounds; } }
        public float flexibleHeight { get { return -1f; } }
        public float flexibleWidth { get { return -1f; } }
        public float minWidth { get { return 0f; } }
        public float minHeight { get { return 0f; } }
        public float maxWidth { get { return 0f; } }
        public float maxHeight { get { return 0f; } }
        public float preferredWidth { get { return GetPreferredValues().x; } }
        public float preferredHeight { get { return GetPreferredValues().y; } }
        public float renderedWidth { get { return GetRenderedValues().x; } }
        public float renderedHeight { get { return GetRenderedValues().y; } }
        public int layoutPriority { get { return 0; } }

        /// <summary>
        /// In this stub this only clears havePropertiesChanged, and the vertex and mesh methods
        /// below do nothing. TextMesh Pro regenerates the mesh and textInfo here.
        /// </summary>
        public void ForceMeshUpdate() { havePropertiesChanged = false; }
        public void ForceMeshUpdate(bool ignoreActiveState) { havePropertiesChanged = false; }
        public void UpdateGeometry(Mesh mesh, int index) { }
        public void UpdateVertexData() { }
        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags) { }
        public void SetVertices(Vector3[] vertices) { }
        public void UpdateMeshPadding() { }
        public void ClearMesh() { }
        public void ClearMesh(bool uploadGeometry) { }

        public void SetText(StringBuilder text) { this.text = text.ToString(); }
        public void SetText(string text) { this.text = text; }
        public void SetText(string text, bool syncTextInputBox) { this.text = text; }
        public void SetText(string text, float arg0) { this.text = Format(text, arg0); }
        public void SetText(string text, float arg0, float arg1) { this.text = Format(text, arg0, arg1); }
        public void SetText(string text, float arg0, float arg1, float arg2) { this.text = Format(text, arg0, arg1, arg2); }

        /// <summary>{n} or {n:d} (d decimals) takes argument n.</summary>
        static string Format(string text, params float[] args)
        {
            return Regex.Replace(text ?? "", @"\{(\d)(?::(\d))?\}", m =>
            {
                int i = m.Groups[1].Value[0] - '0';
                if (i >= args.Length) return m.Value;
                int decimals = m.Groups[2].Success ? m.Groups[2].Value[0] - '0' : 0;
                return args[i].ToString("F" + decimals, System.Globalization.CultureInfo.InvariantCulture);
            });
        }

        public void SetCharArray(char[] sourceText) { text = new string(sourceText); }
        public void SetCharArray(char[] sourceText, int start, int length) { text = new string(sourceText, start, length); }
        public void SetCharArray(int[] sourceText, int start, int length)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < start + length; i++) sb.Append(char.ConvertFromUtf32(sourceText[i]));
            text = sb.ToString();
        }

        /// <summary>
        /// Removes every &lt;...&gt; span, even when richText is false or the tag is unknown.
        /// TextMesh Pro removes only tags it recognizes, and only with rich text on.
        /// </summary>
        public string GetParsedText() { return Regex.Replace(text, "<[^<>]*>", ""); }

        /// <summary>Estimate: half the font size per character, one font size per line.</summary>
        public Vector2 GetPreferredValues() { return GetPreferredValues(text); }
        /// <summary>
        /// An estimate from character count and fontSize that ignores font, style and spacing,
        /// whereas TextMesh Pro measures the laid-out glyphs. For example, "Hello" at size 36 gives
        /// (90, 36). The overloads below ignore their width, height and onlyVisibleCharacters
        /// arguments.
        /// </summary>
        public Vector2 GetPreferredValues(string text)
        {
            string[] lines = Regex.Replace(text ?? "", "<[^<>]*>", "").Split('\n');
            int longest = 0;
            foreach (string l in lines) longest = Mathf.Max(longest, l.Length);
            return new Vector2(longest * fontSize * 0.5f, lines.Length * fontSize);
        }
        public Vector2 GetPreferredValues(float width, float height) { return GetPreferredValues(); }
        public Vector2 GetPreferredValues(string text, float width, float height) { return GetPreferredValues(text); }
        public Vector2 GetRenderedValues() { return text.Length == 0 ? Vector2.zero : GetPreferredValues(); }
        public Vector2 GetRenderedValues(bool onlyVisibleCharacters) { return GetRenderedValues(); }
        public TMP_TextInfo GetTextInfo(string text) { return new TMP_TextInfo(Regex.Replace(text ?? "", "<[^<>]*>", "")); }
    }

    public class TextMeshProUGUI : TMP_Text { }
}
