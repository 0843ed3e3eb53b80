// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CSW.CSWSystemUI;

/// <summary>
/// The host's card window: a toolbar with its menu items above tab pages, the first holding
/// panelContent. OK applies the new values and closes the dialog when that succeeds; Back closes it.
/// </summary>
public class CardForm : XtraForm
{
  protected ToolStripContainer toolStripContainer1 = new() { Dock = DockStyle.Fill };
  protected TabControl TabControlExConatiner = new() { Dock = DockStyle.Fill };
  protected TabPage tpObecne = new("Obecné");
  protected TabPage tpUzivatelPromenne = new("Uživatelské proměnné");
  protected TabPage tpAttachments = new("Přílohy");
  protected Panel panelContent = new() { Dock = DockStyle.Fill };
  protected HelpProvider S5HelpProvider = new();
  protected ToolStripMenuItem tsmiOK = new("OK");
  protected ToolStripMenuItem tsmiOKandNext = new("OK a další");
  protected ToolStripButton biBack = new("Zpět");
  protected ToolStripButton biApply = new("Použít");
  protected ToolStripButton tsbHelp = new("Nápověda");

  public CardForm()
  {
    ToolStrip toolStrip = new();
    toolStrip.Items.AddRange(new ToolStripItem[] { tsmiOK, tsmiOKandNext, biBack, biApply, tsbHelp });
    toolStripContainer1.TopToolStripPanel.Controls.Add(toolStrip);
    tpObecne.Controls.Add(panelContent);
    TabControlExConatiner.TabPages.AddRange(new[] { tpObecne, tpUzivatelPromenne, tpAttachments });
    toolStripContainer1.ContentPanel.Controls.Add(TabControlExConatiner);
    Controls.Add(toolStripContainer1);
    tsmiOK.Click += (sender, e) => { if (ApplyNewValues() == 0) DialogResult = DialogResult.OK; };
    biBack.Click += (sender, e) => Close();
  }

  public bool ReadOnly { get; set; }

  protected override void OnLoad(EventArgs e)
  {
    base.OnLoad(e);
    FillFormRelations();
    StartForm();
  }

  protected virtual void FillFormRelations()
  {
  }

  public virtual void StartForm()
  {
  }

  public virtual int ApplyNewValues() => 0;
}
