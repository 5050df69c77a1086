/*
 * Shows the server's patch list in a dialog grid and returns the user's choice through public
 * members. Each row gets a button that reads launch or download, depending on whether its patch
 * version is in the local list. Internal-release launchers also get a remove column and a
 * download-count column. A click records the row, the action and DialogResult true, which closes a
 * window opened with ShowDialog.
 */
using DataTransferObjects;
using SyncAPIGlobalV2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;


namespace RMSLauncher
{
    /// <summary>
    /// Interaction logic for ReleaseListing.xaml
    /// </summary>
    public partial class ReleaseListing : Window
    {
        public RadGridView realeseGrid;

        private LaunchHandler launcherHandler { get; set; }


        /// <summary>
        /// Set by a button click to the clicked row; stays null if the dialog closes any other way.
        /// </summary>
        public PATCH_CONTROL_CUSTOM_0003_dto selectedPatch = null;

        public PatchSelectionEvent PatchSelectionEvent { get; set; }

        /// <summary>
        /// Version numbers of patches already held locally; every button cell checks membership
        /// here.
        /// </summary>
        public List<int> localPatchList = new List<int>();

        internal ReleaseListing(LaunchHandler launcherHandler, List<PATCH_CONTROL_CUSTOM_0003_dto> patchControlList,
            List<int> LocalPatchesAvaiable)
        {
            localPatchList = LocalPatchesAvaiable;
            this.launcherHandler = launcherHandler;

            InitializeComponent();

            // The grid is built in code and only put into the dataGrid panel once all its columns
            // exist.
            realeseGrid = new RadGridView();
            realeseGrid.ItemsSource = patchControlList;

            realeseGrid.Columns.Clear();

            // Columns appear in add order: version, date, launch/download, then remove and
            // download count for internal releases.
            CreateColumnManually("patch_version", "Patch Version");
            CreateColumnManually("release_date", "Release Date");

            realeseGrid.Columns.Add(new MyButtonColumn()
            {
                window = this
            });

            //Add Delete Button
            if (launcherHandler.LauncherType == LauncherType.InternalRelease)
            {
                realeseGrid.Columns.Add(new MyButtonColumn()
                {
                    createDeleteButton = true,
                    window = this
                });

                CreateColumnManually("download_count", "Download Count");
            }

            dataGrid.Children.Add(realeseGrid);
        }

        /// <summary>
        /// Adds a read-only column bound by name to a DTO property, with a wrapping header capped
        /// at 32 units tall. A misspelled name leaves the cells blank rather than throwing.
        /// </summary>
        public GridViewDataColumn CreateColumnManually(string bindProperty, string title)
        {
            var newColumn = new GridViewDataColumn
            {
                Header = new TextBlock
                {
                    Text = title,
                    TextWrapping = TextWrapping.Wrap,
                    MaxHeight = 32,
                },

                DataMemberBinding = new System.Windows.Data.Binding(bindProperty)
            };

            realeseGrid.Columns.Add(newColumn);
            newColumn.IsReadOnly = true;

            return newColumn;
        }
    }

    /// <summary>
    /// One class serves both button columns; createDeleteButton picks remove buttons instead of
    /// launch/download.
    /// </summary>
    public class MyButtonColumn : GridViewColumn
    {
        public ReleaseListing window { get; set; }
        public bool createDeleteButton = false;

        /// <summary>
        /// Reuses the button already in the cell when there is one, so recycled cells keep their
        /// control.
        /// </summary>
        public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            RadButton cellControl = null;

            if (createDeleteButton)
            {
                var patchDTO = dataItem as PATCH_CONTROL_CUSTOM_0003_dto;

                // With a local list of {5, 7}, version 7 gets a remove button, while version 6
                // gets no control at all.
                cellControl = window.localPatchList.Contains(patchDTO.patch_version) ? cell.Content as RadButton : null;

                if (cellControl == null && window.localPatchList.Contains(patchDTO.patch_version))
                {
                    cellControl = new RadButton();
                    cellControl.Margin = new Thickness(2);
                    cellControl.Content = "Remove Local Patch";
                    cellControl.Click += RemoveLocalPatch;
                }
            }
            else
            {
                var patchDTO = dataItem as PATCH_CONTROL_CUSTOM_0003_dto;

                cellControl = cell.Content as RadButton;

                if (cellControl == null)
                {
                    cellControl = new RadButton();
                    cellControl.Margin = new Thickness(2);
                }

                // A reused button may still carry its previous row's handler, so both are detached
                // first; otherwise one click could fire both actions.
                cellControl.Click -= LaunchPatch;
                cellControl.Click -= DownloadPatch;

                // Version 7 from the example above shows "Launch Patch"; version 6 shows "Download
                // Patch".
                if (window.localPatchList.Contains(patchDTO.patch_version))
                {
                    cellControl.Content = "Launch Patch";
                    cellControl.Click += LaunchPatch;
                }
                else
                {
                    cellControl.Content = "Download Patch";
                    cellControl.Click += DownloadPatch;
                }
            }

            return cellControl;
        }

        /// <summary>
        /// Each handler records the row, then the action, then sets DialogResult. Setting
        /// DialogResult closes the dialog, so the row and action must be set before it.
        /// </summary>
        private void DownloadPatch(object sender, RoutedEventArgs e)
        { 
            SetReturnValues(sender);
            window.PatchSelectionEvent = PatchSelectionEvent.DownloadPatch;
            window.DialogResult = true;
        }

        private void RemoveLocalPatch(object sender, RoutedEventArgs e)
        {
            SetReturnValues(sender);
            window.PatchSelectionEvent = PatchSelectionEvent.DeletePatch;
            window.DialogResult = true;
        }

        private void LaunchPatch(object sender, RoutedEventArgs e)
        {
            SetReturnValues(sender);
            window.PatchSelectionEvent = PatchSelectionEvent.LaunchPatch;
            window.DialogResult = true;
        }

        /// <summary>
        /// The row comes from the button's DataContext. A sender that is not a RadButton, or a
        /// context that is not a patch DTO, leaves selectedPatch null.
        /// </summary>
        private void SetReturnValues(object sender)
        {
            PATCH_CONTROL_CUSTOM_0003_dto patchRecord = null;

            var currentButton = sender as RadButton;

            if (currentButton != null)
            {
                patchRecord = currentButton.DataContext as PATCH_CONTROL_CUSTOM_0003_dto;
            }

            window.selectedPatch = patchRecord;
        }
    }

    
}
