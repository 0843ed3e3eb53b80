/*
 * Checks that the About window shows the version of S5SystemUI.dll and the text of LICENSE.txt.
 * The assembly attribute runs every test one at a time, so tests that reopen the shared
 * S5Application.Instance do not overlap.
 */
using System;
using System.IO;
using System.Reflection;
using SELDETIX.Modules.BRATEREN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELDETIX.Tests;

public class AboutFormTests
{
    [Fact]
    public void ShowsTheVersionOfS5SystemUIAndTheLicence()
    {
        // The s5systemui folder sits one level above the test output directory.
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "s5systemui");
        using S5LANEDIAboutForm form = new();
        form.Show();
        Assert.Equal("Verze: " + AssemblyName.GetAssemblyName(Path.Combine(folder, "S5SystemUI.dll")).Version, form.Controls.Find("lblVersion", true)[0].Text);
        Assert.Equal(File.ReadAllText(Path.Combine(folder, "LICENSE.txt")), form.Controls.Find("textBoxLicense", true)[0].Text);
    }
}
