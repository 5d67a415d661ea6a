// Stand-in for GrapeCity ActiveReports, namespace GrapeCity.ActiveReports.SectionReportModel:
// report sections and their controls. Layout and style values are only kept; a section
// "shows" the text of its visible controls (see Section.Render).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;

namespace GrapeCity.ActiveReports.Controls
{
    public class CornersRadius
    {
        /// <summary>
        /// The radii passed in are ignored in this stub, unlike ActiveReports, whose CornersRadius
        /// keeps the value of each corner.
        /// </summary>
        public CornersRadius(float defaultRadius, float? topLeft, float? topRight, float? bottomLeft, float? bottomRight) { }
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public class ControlCollection : List<ARControl> { }

    /// <summary>A band of the report; Format is raised after its bound controls got the current row.</summary>
    public abstract class Section
    {
        protected Section() { Controls = new ControlCollection(); }
        public string Name { get; set; }
        public float Height { get; set; }
        public ControlCollection Controls { get; private set; }
        public event EventHandler Format;

        internal void RaiseFormat() { Format?.Invoke(this, EventArgs.Empty); }

        /// <summary>Text of the visible controls, by rows (Top) and then from left to right.</summary>
        internal string Render()
        {
            // Only text is produced in this stub; ActiveReports draws each control on the page at
            // its own position and size.
            var sb = new StringBuilder();
            float lineTop = float.MinValue;
            foreach (ARControl c in Controls.Where(x => x.Visible).OrderBy(x => x.Top).ThenBy(x => x.Left))
            {
                string t = c.Shown();
                if (string.IsNullOrEmpty(t)) continue;
                if (c.Top > lineTop + 0.08f) { if (sb.Length > 0) sb.AppendLine(); lineTop = c.Top; }
                else sb.Append("  ");
                sb.Append(t);
            }
            return sb.ToString();
        }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class Detail : Section { }
    public class GroupHeader : Section { }
    public class GroupFooter : Section { }

    public abstract class ARControl : Component, ISupportInitialize
    {
        protected ARControl() { Visible = true; }
        public string Name { get; set; }
        public string DataField { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Takes the value of its DataField column from the current row.</summary>
        internal virtual void Bind(object value) { }
        /// <summary>What the control shows, as text (null: nothing).</summary>
        internal virtual string Shown() { return null; }
        internal static string AsText(object v) { return v == null || v is DBNull ? "" : v.ToString(); }
    }

    public class TextBox : ARControl
    {
        public string Style { get; set; }
        public string Text { get; set; }
        internal override void Bind(object value) { Text = AsText(value); }
        internal override string Shown() { return Text; }
    }

    public class Label : ARControl
    {
        public string HyperLink { get; set; }
        public string Style { get; set; }
        public string Text { get; set; }
        internal override string Shown() { return Text; }
    }

    public class CheckBox : ARControl
    {
        public string Style { get; set; }
        public string Text { get; set; }
        public bool Checked { get; set; }
        internal override void Bind(object value)
        {
            try { Checked = Convert.ToBoolean(value); } catch (Exception) { Checked = false; }
        }
        internal override string Shown() { return (Checked ? "[x] " : "[ ] ") + Text; }
    }

    public class Picture : ARControl
    {
        public Image ImageData { get; set; }
        public Image Image { get; set; }
        internal override string Shown() { return Image != null || ImageData != null ? "[imagen]" : null; }
    }

    public class Line : ARControl
    {
        public float LineWeight { get; set; }
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
    }

    public class Shape : ARControl
    {
        public Controls.CornersRadius RoundingRadius { get; set; }
    }
}
