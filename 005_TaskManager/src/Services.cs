/*
 * Starts or stops the Windows services behind the selected rows of a ListView, where each row's
 * Tag holds a ServiceInfo that pairs a ServiceController with its row. Both public methods follow
 * the same path. They return on a null list or an empty selection, and ask for a typed
 * confirmation when more than one row is selected. They then act on each row whose service is in
 * the matching state and mark that row's third column as pending. A failure on one row shows a
 * message box and the loop moves on to the next row.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TaskManager
{
    class Services
    {
        static internal TimeSpan Timeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Payload kept in each row's Tag; rows whose Tag is not a ServiceInfo are skipped by both
        /// methods.
        /// </summary>
        public class ServiceInfo
        {
            public ServiceController Service { get; set; }
            public ListViewItem LVItem { get; set; }
        }

        public static void StartSelectedService(ListView lv)
        {
            if (lv == null || lv.SelectedItems.Count == 0) return;

            // Confirm if multiple selections
            if (lv.SelectedItems.Count > 1)
            {
                var list = new List<string>();
                foreach (ListViewItem item in lv.SelectedItems) list.Add(item.Text);

                string serviceList = string.Join(Environment.NewLine, list.ToArray());

                // Any answer other than "yes", compared ignoring letter case, cancels the whole
                // batch before any service is touched.
                if (!Interaction.InputBox("Start the following services?" + Environment.NewLine +
                                          $"Type \"yes\" to continue..." + Environment.NewLine +
                                          serviceList, $"Are you sure you want to start {list.Count} services?").Equals("yes", StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }
            }

            foreach (ListViewItem item in lv.SelectedItems)
            {
                try
                {
                    var info = item.Tag as ServiceInfo;
                    if (info != null)
                    {
                        var svc = info.Service;
                        // Only Stopped services are started; a Running or Paused service is
                        // skipped with no message.
                        if (svc.Status.Equals(ServiceControllerStatus.Stopped))
                        {
                            // Start only sends the request and does not wait, so the row shows a
                            // pending text rather than the final state.
                            svc.Start();

                            // Update text state
                            lv.Invoke(new Action(() =>
                            {
                                // Index 2 needs at least three columns on the row; otherwise the
                                // exception is caught below and shown.
                                item.SubItems[2].Text = "Starting...";
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catching per row lets the remaining selected services still be processed.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        public static void StopSelectedService(ListView lv)
        {
            if (lv == null || lv.SelectedItems.Count == 0) return;

            // Confirm if multiple selections
            if (lv.SelectedItems.Count > 1)
            {
                var list = new List<string>();
                foreach (ListViewItem item in lv.SelectedItems) list.Add(item.Text);

                string serviceList = string.Join(Environment.NewLine, list.ToArray());

                if (!Interaction.InputBox("Stop the following services?" + Environment.NewLine +
                                          $"Type \"yes\" to continue..." + Environment.NewLine +
                                          serviceList, $"Are you sure you want to stop {list.Count} services?").Equals("yes", StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }
            }

            foreach (ListViewItem item in lv.SelectedItems)
            {
                try
                {
                    var info = item.Tag as ServiceInfo;
                    if (info != null)
                    {
                        var svc = info.Service;
                        // Only Running services are stopped; for example, a Paused or StopPending
                        // service is left alone.
                        if (svc.Status.Equals(ServiceControllerStatus.Running))
                        {
                            svc.Stop();

                            // Update text state
                            lv.Invoke(new Action(() =>
                            {
                                item.SubItems[2].Text = "Stopping...";
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
