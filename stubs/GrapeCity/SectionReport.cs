// Stand-in for GrapeCity ActiveReports (SectionReport model, namespaces GrapeCity.ActiveReports,
// GrapeCity.ActiveReports.Document and DDCssLib): Run() walks the rows of DataSource, fills the
// bound controls, raises the Format events and keeps the text each section showed, page by page,
// in Document. It draws, prints and exports nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string css, string name) { }
        public StyleSheetRule(string css, string name, string baseName) { }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class Printer { public string PrinterName { get; set; } }

    /// <summary>One page of a run: the text its sections showed.</summary>
    public class Page
    {
        internal Page() { Text = ""; }
        public string Text { get; internal set; }
    }

    public class SectionDocument
    {
        public SectionDocument() { Printer = new Printer(); Pages = new List<Page>(); }
        public Printer Printer { get; private set; }
        public List<Page> Pages { get; private set; }
        /// <summary>All pages, separated by a dashed line.</summary>
        public string Text
        {
            get { return string.Join(Environment.NewLine + new string('-', 40) + Environment.NewLine, Pages.Select(p => p.Text)); }
        }
        /// <summary>Nothing is printed; returns at once.</summary>
        public bool Print(bool showPrintDialog, bool showPrintProgressDialog, bool usePrintingThread) { return true; }
    }
}

namespace GrapeCity.ActiveReports
{
    using GrapeCity.ActiveReports.Document;

    public class Margins
    {
        public Margins() { Top = Bottom = Left = Right = 1f; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
        public float Right { get; set; }
    }

    /// <summary>Sizes in inches.</summary>
    public class PageSettings
    {
        public PageSettings() { Margins = new Margins(); PaperHeight = 11f; PaperWidth = 8.5f; }
        public bool DefaultPaperSize { get; set; }
        public float Gutter { get; set; }
        public Margins Margins { get; private set; }
        public float PaperHeight { get; set; }
        public float PaperWidth { get; set; }
    }

    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }
    public class SectionCollection : List<Section> { }

    public class SectionReport : Component, ISupportInitialize
    {
        private DataRow current;
        private Page page;
        private float used, room;
        private bool body;

        public SectionReport()
        {
            PageSettings = new PageSettings();
            Sections = new SectionCollection();
            StyleSheet = new StyleSheet();
            Document = new SectionDocument();
        }

        public PageSettings PageSettings { get; private set; }
        public SectionCollection Sections { get; private set; }
        public StyleSheet StyleSheet { get; private set; }
        public SectionDocument Document { get; private set; }
        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; }
        /// <summary>A DataTable or DataView; null runs the detail once, unbound.</summary>
        public object DataSource { get; set; }
        public event EventHandler ReportStart;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Builds Document from the first row: ReportStart; report header and page header (first
        /// row); the group headers (first row); per row the detail; the group footers (last row);
        /// report footer; page footer. A section that no longer fits on the page closes it (page
        /// footer) and opens the next one (page header).
        /// </summary>
        public void Run()
        {
            Document.Pages.Clear();
            var rows = new List<DataRow>();
            if (DataSource is DataView)
                foreach (DataRowView r in (DataView)DataSource) rows.Add(r.Row);
            else if (DataSource is DataTable)
                rows.AddRange(((DataTable)DataSource).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted));
            else rows.Add(null);

            Section ph = Sections.OfType<PageHeader>().FirstOrDefault();
            Section pf = Sections.OfType<PageFooter>().FirstOrDefault();
            room = PageSettings.PaperHeight - PageSettings.Margins.Top - PageSettings.Margins.Bottom
                   - (ph != null ? ph.Height : 0) - (pf != null ? pf.Height : 0);

            ReportStart?.Invoke(this, EventArgs.Empty);
            current = rows.Count > 0 ? rows[0] : null;
            page = new Page(); used = 0; body = false;
            foreach (Section s in Sections.OfType<ReportHeader>()) Put(s, ph, pf);
            if (ph != null) { Format(ph); Add(ph); }

            for (int i = 0; i < rows.Count; i++)
            {
                current = rows[i];
                if (i == 0) foreach (Section s in Sections.OfType<GroupHeader>()) Put(s, ph, pf);
                foreach (Section s in Sections.OfType<Detail>()) Put(s, ph, pf);
            }
            if (rows.Count > 0) foreach (Section s in Sections.OfType<GroupFooter>()) Put(s, ph, pf);
            foreach (Section s in Sections.OfType<ReportFooter>()) Put(s, ph, pf);
            if (pf != null) { Format(pf); Add(pf); }
            Document.Pages.Add(page);
        }

        private void Format(Section s)
        {
            if (current != null)
                foreach (ARControl c in s.Controls)
                    if (!string.IsNullOrEmpty(c.DataField) && current.Table.Columns.Contains(c.DataField))
                        c.Bind(current[c.DataField]);
            s.RaiseFormat();
        }

        private void Put(Section s, Section ph, Section pf)
        {
            Format(s);
            if (body && used + s.Height > room)
            {
                if (pf != null) { Format(pf); Add(pf); }
                Document.Pages.Add(page);
                page = new Page(); used = 0;
                if (ph != null) { Format(ph); Add(ph); }
            }
            Add(s);
            used += s.Height; body = true;
        }

        private void Add(Section s)
        {
            string t = s.Render();
            if (t.Length > 0) page.Text += t + Environment.NewLine;
        }
    }
}
