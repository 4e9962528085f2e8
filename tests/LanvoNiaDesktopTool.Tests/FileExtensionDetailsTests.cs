using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanvoNia.org_Desktop_Tool;
using Xunit;

namespace LanvoNiaDesktopTool.Tests
{
    [Collection("Site")]
    public class FileExtensionDetailsTests
    {
        [Fact]
        public void StartOnAFileShowsItsExtensionAndCancelCloses()
        {
            FileExtensionDetails Window = SiteFixture.Start("sample.cab");

            // The heading is the first part of the title, and the extension appears upper-cased
            // from the file's lower-case cab.
            Assert.Equal("Open CAB File", SiteFixture.Find<Label>(Window, "OpenExtension").Text);
            Assert.Equal("Open CAB File - lanvonia.org", Window.Text);
            Assert.Equal("Microsoft Cabinet Compressed Archive", SiteFixture.Find<Label>(Window, "ExtensionName").Text);
            Assert.StartsWith("The CAB file format", SiteFixture.Find<Label>(Window, "ExtensionDescription").Text);
            // The loading panel is hidden by the time Start returns, so the site's answer has
            // arrived by then.
            Assert.False(SiteFixture.Find<Panel>(Window, "LoadingPanel").Visible);

            SiteFixture.Find<Button>(Window, "Cancel").PerformClick();
            Assert.True(Window.IsDisposed);
        }

        [Fact]
        public void ProgramListHasARowPerProgramAndAClickSelectsOnlyOne()
        {
            FileExtensionDetails Window = SiteFixture.Start("sample.cab");
            ListViewEx List = SiteFixture.Find<ListViewEx>(Window, "ProgramList");
            ProgramDetails First = SiteFixture.Row(Window, 0);
            ProgramDetails Second = SiteFixture.Row(Window, 1);

            Assert.Equal(2, List.Items.Count);
            Assert.Equal("CabViewer 2.1", First.NameAndVersion);
            Assert.Equal("Example Soft", First.Company);
            Assert.NotNull(First.UniqueIcon);
            Assert.Equal("ArchivePacker 5.0", Second.NameAndVersion);
            // The row control sits at its list item's top, which shows that ListViewEx has placed
            // it over row 1.
            Assert.Equal(List.Items[1].Bounds.Top, Second.Top);
            Assert.True(First.Selected);
            // Assert.Same compares references, so the row's background is the very image held by
            // its HighlightedBackground picture.
            Assert.Same(SiteFixture.Find<PictureBox>(First, "HighlightedBackground").Image, First.BackgroundImage);

            // This calls the handler directly with the row's name label as sender, as a click on a
            // child of the row would.
            Second.Control_Click(SiteFixture.Find<Label>(Second, "ProgramName"), EventArgs.Empty);

            // Selecting one row clears the other, and each background swaps to the matching
            // picture's image.
            Assert.False(First.Selected);
            Assert.Same(SiteFixture.Find<PictureBox>(First, "NormalBackground").Image, First.BackgroundImage);
            Assert.True(Second.Selected);
            Assert.Same(SiteFixture.Find<PictureBox>(Second, "HighlightedBackground").Image, Second.BackgroundImage);
            Window.Close();
        }

        [Fact]
        public void ArrowsPageThroughExtensionsOfOneNameAndWrapAround()
        {
            // Two extensions share the name dat here, and the first, with three programs, opens
            // first.
            FileExtensionDetails Window = SiteFixture.Start("sample.dat");
            ListViewEx List = SiteFixture.Find<ListViewEx>(Window, "ProgramList");
            Label ExtensionName = SiteFixture.Find<Label>(Window, "ExtensionName");
            Assert.Equal("Generic Data File", ExtensionName.Text);
            Assert.Equal(3, List.Items.Count);
            Assert.True(List.Scrollable);

            SiteFixture.Raise(SiteFixture.Find<PictureBox>(Window, "ArrowRight"), "OnClick", EventArgs.Empty);

            Assert.Equal("Game Data File", ExtensionName.Text);
            Assert.Equal("No description information is available for this file extension.", SiteFixture.Find<Label>(Window, "ExtensionDescription").Text);
            // Only the new extension's row remains among the list's ProgramDetails, so the old
            // rows are removed on paging.
            Assert.Equal(new[] { "GameTool 0.9" }, List.Controls.OfType<ProgramDetails>().Select(Details => Details.NameAndVersion));
            // This extension has no UrlName, so a double-click opens no page.
            SiteFixture.Raise(ExtensionName, "OnDoubleClick", EventArgs.Empty);

            // Paging wraps both ways: with two extensions, right from the second gives the first,
            // and left from the first gives the second.
            SiteFixture.Raise(SiteFixture.Find<PictureBox>(Window, "ArrowRight"), "OnClick", EventArgs.Empty);
            Assert.Equal("Generic Data File", ExtensionName.Text);
            SiteFixture.Raise(SiteFixture.Find<PictureBox>(Window, "ArrowLeft"), "OnClick", EventArgs.Empty);
            Assert.Equal("Game Data File", ExtensionName.Text);
            Window.Close();
        }

        [Fact]
        public void UnknownExtensionShowsTheMessageAndSearchLinks()
        {
            FileExtensionDetails Window = SiteFixture.Start("sample.xyz");
            LinkLabel LinkGoogle = SiteFixture.Find<LinkLabel>(Window, "LinkGoogle");

            Assert.Equal("No Information Available", SiteFixture.Find<Label>(Window, "OpenExtension").Text);
            Assert.True(SiteFixture.Find<Panel>(Window, "MessagePanel").Visible);
            // The message shows the extension with a dot and in capitals, while the search links
            // use it in lower case.
            Assert.Equal("LanvoNia.org doesn't have any information about .XYZ files. What would you like to do?", SiteFixture.Find<Label>(Window, "ErrorMessage").Text);
            Assert.Equal("Search for \"xyz\" on Google", LinkGoogle.Text);
            Assert.Equal("Search for \"xyz\" on Live Search", SiteFixture.Find<LinkLabel>(Window, "LinkLive").Text);
            Assert.Equal("Search for \"xyz\" on Yahoo!", SiteFixture.Find<LinkLabel>(Window, "LinkYahoo").Text);

            // The Google query is the extension followed by "file extension", joined with plus
            // signs.
            string Url = "http://www.google.com/search?hl=en&q=xyz+file+extension";
            Assert.Equal(Url, SiteFixture.OpenedUrl(Url, () => SiteFixture.Raise(LinkGoogle, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(LinkGoogle.Links[0]))));
            Window.Close();
        }

        [Fact]
        public void ExtensionWithoutProgramsShowsThePanelWhoseLinkOpensItsPage()
        {
            // This extension has no programs, so the list is hidden in favour of the panel.
            FileExtensionDetails Window = SiteFixture.Start("sample.pps");
            LinkLabel NoProgramsLink = SiteFixture.Find<LinkLabel>(Window, "NoProgramsLink");

            Assert.True(SiteFixture.Find<Panel>(Window, "NoProgramsPanel").Visible);
            Assert.False(SiteFixture.Find<ListViewEx>(Window, "ProgramList").Visible);
            Assert.Equal("File Extension PPS on LanvoNia.org", NoProgramsLink.Text);

            string Url = "http://" + SiteFixture.Domain + "/file-extensions/pps/4";
            Assert.Equal(Url, SiteFixture.OpenedUrl(Url, () => SiteFixture.Raise(NoProgramsLink, "OnClick", EventArgs.Empty)));
            Window.Close();
        }

        [Fact]
        public void DetailsRowsAndHelpOpenTheirSitePages()
        {
            FileExtensionDetails Window = SiteFixture.Start("sample.cab");

            string Url = "http://" + SiteFixture.Domain + "/file-extensions/cab/1";
            Assert.Equal(Url, SiteFixture.OpenedUrl(Url, () => SiteFixture.Raise(SiteFixture.Find<Label>(Window, "ExtensionName"), "OnDoubleClick", EventArgs.Empty)));
            Url = "http://" + SiteFixture.Domain + "/programs/archivepacker";
            Assert.Equal(Url, SiteFixture.OpenedUrl(Url, () => SiteFixture.Raise(SiteFixture.Find<Label>(SiteFixture.Row(Window, 1), "ProgramName"), "OnDoubleClick", EventArgs.Empty)));
            Url = "http://" + SiteFixture.Domain + "/help/desktop-tool-instructions?help";
            Assert.Equal(Url, SiteFixture.OpenedUrl(Url, () => SiteFixture.Find<Button>(Window, "Help").PerformClick()));
            Window.Close();
        }
    }
}
