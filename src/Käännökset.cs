/*
 * Supplies all user-interface text. Lataa builds käännöstekstit by first writing the built-in
 * English defaults from mallikäännökset and then, for any language other than empty or "en-us",
 * overlaying the values read from that language's JSON file. Keys are stored with every dot
 * removed, and Käännös strips dots from the requested key the same way before looking it up.
 * KäännäLomake walks a form's controls and the menus found on its fields, replacing each text that
 * starts with "K:" by its translation, and hooks every ToolTip so tooltip texts are translated
 * when they first pop up. Both public entry points call Lataa lazily through the ladattu flag, so
 * whichever runs first loads the table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TSOTimer
{
    public static class Käännökset
    {
        /// <summary>
        /// Set at the very start of Lataa, so the first call to Käännös or KäännäLomake loads the
        /// table and later calls reuse it.
        /// </summary>
        private static bool ladattu = false;
        /// <summary>
        /// Lookup table actually used by Käännös. Its keys have had all dots removed, so
        /// "global.ButtonOK" is stored as "globalButtonOK"; keys that differ only in dot placement
        /// would share one entry.
        /// </summary>
        public static Dictionary<string, string> käännöstekstit = new Dictionary<string, string>();
        /// <summary>
        /// Built-in English texts with dotted keys. Every load copies them into käännöstekstit
        /// before any language file, so any key the file lacks or leaves blank still shows this
        /// English value.
        /// </summary>
        public static Dictionary<string, string> mallikäännökset = new Dictionary<string, string>()
        {
                { "global.DayShort", "d" }, // Lyhenne päiville
				{ "global.HourShort", "h" }, // Lyhenne tunneille
                { "global.MinuteShort", "m" }, // Lyhenne minuuteille
                { "global.SecondShort", "s" }, // Lyhenne sekunneille
                { "global.Days", "Days" }, // Päivät
				{ "global.Hours", "Hours" }, // Tunnit
                { "global.Minutes", "Minutes" }, // Minuutit
                { "global.Seconds", "Seconds" }, // Sekunnit
                { "global.Day", "Day" }, // Päivä
				{ "global.Hour", "Hour" }, // Tunti
                { "global.Minute", "Minute" }, // Minuutti
                { "global.Time", "Time" }, // Aika
				{ "global.Level", "Level" }, // Taso
                { "global.FastDepo", "Fast deposit" }, // Pika tallennus
                { "global.Today", "Today" }, // Tänään
				{ "global.Tomorrow", "Tomorrow" }, // Huomenna
                { "global.Yesterday", "Yesterday" }, // Eilen
                { "global.ButtonOK", "OK" },
                { "global.ButtonSave", "Save" },
                { "global.ButtonCancel", "Cancel" },
                { "global.ButtonClear", "Clear" },
                { "global.ButtonOpen", "Open" },
                { "global.ButtonClose", "Close" },
                { "global.ButtonReset", "Reset" },
                { "global.ButtonNew", "New" },
                { "global.ButtonEdit", "Edit" },
                { "global.ButtonCopy", "Copy" },
                { "global.ButtonDelete", "Delete" },
                { "global.ButtonRemove", "Remove" },
                { "global.ButtonSelect", "Select" },
                { "global.ButtonTest", "Test" },
                { "global.ButtonCustom", "Custom" }, // Mukautettu
				{ "global.ButtonDuplicate", "Duplicate" }, // Monista
				{ "global.ButtonSeparatorLine", "Separator line" },
                { "global.Expired", "Expired" },
                { "global.TimeSince", "{0} ago" },
                { "global.TimeLeft", "Time left" },
                { "global.Shop", "Shop" }, // Kauppa
				{ "global.Information", "Information" },
                { "global.Error", "Error" },
                { "global.Warning", "Warning" },
                { "global.Confirm", "Confirm" },
                { "global.WarningNameShort", "Name is too short!" },
                { "global.WarningDeleteRow", "Are you sure you want to deleted the selected row?" },
                { "groups.Title", "Groups" },
                { "groups.Group", "Group" },
                { "groups.GroupName", "Group name" },
                { "groups.All", "All" },
                { "groups.Ungrouped", "Other" },
                { "groups.Running", "Running" },
                { "groups.HideDefault", "Hide default group {0}" },
                { "groups.WarningHidingAll", "Cannot hide both groups {0} and {1} at the same time!" },
                { "groups.ShowHotkeys", "Show hotkey in group name" },
                { "groups.OtherOptions", "Other options" },
                { "groups.Style", "Style" },
                { "groups.StyleIconText", "Icon + text" },
                { "groups.StyleIcon", "Icon only" },
                { "groups.StyleText", "Text only" },
                // Timer buff types
				{ "bufftype.Self", "Self" },
                { "bufftype.Friend", "Friend" },
                { "bufftype.Premium", "Premium" },
                { "bufftype.Cooldown", "Cooldown" },
                { "bufftype.Buff", "Buff" },
                { "bufftype.ShopCooldown", "Shop cooldown" }, // Kaupan cd
				{ "bufftype.CheckProgress", "Check progress" },
                { "bufftype.Production", "Production time" }, // Valmistusaika
				{ "bufftype.Reminder", "Reminder" },
                { "bufftype.PFB", "PFB" },
                { "bufftype.PFBDesc", "Prestigious Friend Buff" },
                // Timer states
				{ "timer.Start", "Start" },
                { "timer.Restart", "Restart" },
                { "timer.Stop", "Stop" },
                { "timer.Snooze", "Snooze" },
                { "timer.NotStarted", "Timer not started" },
                { "timer.StartLinked", "Also starts timer" },
                { "timer.MultipleEndTimes", "Multiple ending times" },
                // Main window
				{ "windowMain.RightClick", "Use right mouse button to add timers" },
                { "windowMain.SetGroup", "Move to a group" },
                { "windowMain.PinTimer", "Pin the timer to all views" },
                { "windowMain.ColorCopy", "Copy color" },
                { "windowMain.ColorPaste", "Paste color" },
                { "windowMain.AddStandard", "Add a new standard timer" },
                { "windowMain.AddCustom", "Add a new custom timer" },
                { "windowMain.SortName", "Sort timers by name" },
                { "windowMain.SortStatus", "Sort timers by status" },
                { "windowMain.Language", "Language" },
                { "windowMain.DarkMode", "Dark mode" },
                { "windowMain.AutoStart", "Automatically start with Windows" },
                { "windowMain.Show", "Show program" },
                { "windowMain.DND", "Do not disturb" },
                { "windowMain.About", "About" },
                { "windowMain.Changelog", "Changelog" },
                { "windowMain.Exit", "Exit program" },
                { "windowMain.ExitConfirm", "There are still active timers ({0}). Are you sure you want to exit the program?" },
                { "windowMain.TutorialMinimized", "Closing TSO Timer with the X-button will always minimize the app to notification icons area" },
                // Settings window
				{ "windowSettings.Title", "Settings" },
                { "windowSettings.CustomAlert", "Use custom alert sound" },
                { "windowSettings.ExtraMinutes", "Add extra time to all started timers (minutes)" },
                { "windowSettings.WarnEndTime", "Show a warning sign if a timer ends between" },
                // Timer window
				{ "windowTimer.Title", "Timer" },
                { "windowTimer.Timeleft", "Current time left" },
                { "windowTimer.TimerName", "Timer name" },
                { "windowTimer.Color", "Custom color" },
                { "windowTimer.Silent", "Silent alarm" }, // Hiljainen hälytys
				{ "windowTimer.IgnoreEndWarning", "Ignore end time warning" }, // Ohita lopetusajan varoitus
				{ "windowTimer.Options", "Options" },
                { "windowTimer.Option", "Option" },
                { "windowTimer.OptionName", "Option name" },
                { "windowTimer.OptionTypeCountdown", "Countdown timer" }, // Ajastin
				{ "windowTimer.OptionTypeTime", "Time of day" }, // Kellonaika
				{ "windowTimer.ActivateOtherTimer", "Automatically start linked timer (e.g. cooldown timer)" },
                { "windowTimer.ShowNotificationPrefix", "Show notification" }, // Näytä ilmoitus
				{ "windowTimer.ShowNotificationSuffix", "minutes before the timer expires" },
                { "windowTimer.WarningLinkedMultipleOptions", "Linked timer has multiple options and cannot be automatically started!" },
                { "windowTimer.WarningLinkedLinked", "Linked timer has a link to another timer and cannot be automatically started!" },
                { "windowTimer.WarningOptions", "Add at least one option!" },
                { "windowTimer.WarningOptionsTimeDay", "No other options allowed with the time of day option!" },
                { "windowTimer.WarningOptionTime", "Option duration is invalid!" },
                { "windowTimer.WarningOptionDays", "Select at least one weekday!" },
                { "windowTimer.DeleteThis", "Are you sure you want to delete the timer" },
                { "windowTimer.CopyOptions", "Copy from another timer" },
                // Icon window
				{ "windowIcons.Title", "Select an item" },
                { "windowIcons.ImportTimers", "Import selected item timers" },
                { "windowIcons.SelectWarning", "Select an item!" },
                // Language selection window
				{ "localization.Title", "Application localization" },
                { "localization.Key", "Key" },
                { "localization.Original", "Original (English)" },
                { "localization.CopyOriginal", "Copy original" },
                { "localization.User", "User defined" },
                { "localization.UserEmpty", "Show only empty lines" },
                { "localization.CancelChanges", "Are you sure you want to close the window without saving?" },
                { "localization.OverwriteOriginal", "You are about to save changes to the original translation file but all changes will be lost if the application is updated without backup. Are you sure you want to continue?" }
        };

        /// <summary>
        /// Translates one key. A trailing "..." is kept as a suffix; all dots are then removed to
        /// match the stored keys. An unknown key returns the stripped key wrapped in question
        /// marks, so missing translations are visible in the interface. A null key throws at the
        /// first EndsWith call.
        /// </summary>
        public static string Käännös(string avain)
        {
            if (!ladattu)
            {
                Lataa();
            }

            // Recorded before the dots are stripped, because stripping also removes the ellipsis.
            // Example: "global.ButtonOpen..." becomes "globalButtonOpen", finds "Open" and returns
            // "Open...".
            bool pisteetLopussa = avain.EndsWith("...");
            // Every dot is removed, not only the first, matching how Lataa stores keys.
            avain = avain.Replace(".", "");

            if (!käännöstekstit.ContainsKey(avain))
            {
                // Example: "global.Foo" with no entry returns "?globalFoo?".
                return "?" + avain + "?";
            }

            // Any "***" in the stored text is removed before the ellipsis is appended.
            return käännöstekstit[avain].Replace("***", "") + (pisteetLopussa ? "..." : "");
        }

        /// <summary>
        /// Lists a control's descendants recursively. Children of type ucLaskurivi are still listed
        /// themselves but are not descended into, so their inner controls are never translated
        /// here. Because SelectMany runs before Concat, grandchildren come before the direct
        /// children in the sequence. The query is lazy and is evaluated while KäännäLomake iterates
        /// it.
        /// </summary>
        private static IEnumerable<Control> GetAllControls(Control control)
        {
            // Only reached when the root passed in is a ucLaskurivi, since the recursion below
            // already filters those children out.
            if (control is ucLaskurivi)
            {
                return null;
            }

            var controlList = control.Controls.Cast<Control>();
            // Example: a form with panel P holding label L yields L first, then P.
            return controlList.Where(ctrl => !(ctrl is ucLaskurivi)).SelectMany(ctrl => GetAllControls(ctrl)).Concat(controlList);
        }

        /// <summary>
        /// Replaces "K:"-prefixed texts on a form with translations: first the form's own caption,
        /// then each Label, Button, CheckBox, RadioButton, GroupBox and TabPage in its tree, then
        /// the items of every ContextMenuStrip and MenuStrip stored in the form's fields. Texts
        /// without the prefix are left as they are, so a second call finds nothing left to change
        /// in these.
        /// </summary>
        public static void KäännäLomake(Control lomake)
        {
            if (!ladattu)
            {
                Lataa();
            }

            // The two-character prefix is cut off before lookup, so "K:global.Time" is looked up
            // as "global.Time".
            if (lomake.Text.StartsWith("K:"))
            {
                lomake.Text = Käännös(lomake.Text.Substring(2));
            }
            // Other control types are skipped even when their text starts with "K:". CheckBox and
            // RadioButton derive from ButtonBase rather than Button, so they reach their own
            // branches below.
            foreach (Control c in GetAllControls(lomake))
            {
                if (c is Label)
                {
                    Label l = c as Label;
                    if (l.Text.StartsWith("K:"))
                    {
                        l.Text = Käännös(l.Text.Substring(2));
                    }
                }
                else if (c is Button)
                {
                    Button b = c as Button;
                    if (b.Text.StartsWith("K:"))
                    {
                        b.Text = Käännös(b.Text.Substring(2));
                    }
                }
                else if (c is CheckBox)
                {
                    CheckBox b = c as CheckBox;
                    if (b.Text.StartsWith("K:"))
                    {
                        b.Text = Käännös(b.Text.Substring(2));
                    }
                }
                else if (c is RadioButton)
                {
                    RadioButton b = c as RadioButton;
                    if (b.Text.StartsWith("K:"))
                    {
                        b.Text = Käännös(b.Text.Substring(2));
                    }
                    else if (b.Text.StartsWith("X:"))
                    {
                        continue;
                    }
                }
                else if (c is GroupBox)
                {
                    GroupBox b = c as GroupBox;
                    if (b.Text.StartsWith("K:"))
                    {
                        b.Text = Käännös(b.Text.Substring(2));
                    }
                }
                else if (c is TabPage)
                {
                    TabPage b = c as TabPage;
                    if (b.Text.StartsWith("K:"))
                    {
                        b.Text = Käännös(b.Text.Substring(2));
                    }
                }
            }

            // Context menus and tooltips
            var fieldInfos = lomake.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            // Menus and tooltips are not part of the Controls tree, so they are found by reading
            // the form's instance fields through reflection; fields that are null or of other
            // types drop out through OfType.
            foreach (ContextMenuStrip item in fieldInfos.Select(f => f.GetValue(lomake)).OfType<ContextMenuStrip>())
            {
                // Separators and other non-menu-item entries are skipped by OfType.
                foreach (ToolStripMenuItem i in item.Items.OfType<ToolStripMenuItem>())
                {
                    if (i.Text.StartsWith("K:"))
                    {
                        i.Text = Käännös(i.Text.Substring(2));
                    }

                    // Only two levels are translated: top items and their direct drop-down items;
                    // deeper submenus keep their "K:" text.
                    foreach (ToolStripMenuItem ii in i.DropDownItems.OfType<ToolStripMenuItem>())
                    {
                        if (ii.Text.StartsWith("K:"))
                        {
                            ii.Text = Käännös(ii.Text.Substring(2));
                        }
                    }
                }
            }
            foreach (MenuStrip item in fieldInfos.Select(f => f.GetValue(lomake)).OfType<MenuStrip>())
            {
                foreach (ToolStripMenuItem i in item.Items.OfType<ToolStripMenuItem>())
                {
                    if (i.Text.StartsWith("K:"))
                    {
                        i.Text = Käännös(i.Text.Substring(2));
                    }

                    foreach (ToolStripMenuItem ii in i.DropDownItems.OfType<ToolStripMenuItem>())
                    {
                        if (ii.Text.StartsWith("K:"))
                        {
                            ii.Text = Käännös(ii.Text.Substring(2));
                        }
                    }
                }
            }
            // Tooltip texts are translated lazily in Vihjeteksti_Popup rather than here. Each call
            // of KäännäLomake on the same form adds another Popup subscription; the extra handlers
            // find the text already translated and leave it.
            foreach (ToolTip i in fieldInfos.Select(f => f.GetValue(lomake)).OfType<ToolTip>())
            {
                i.Popup += Vihjeteksti_Popup;
            }
        }

        /// <summary>
        /// Fills käännöstekstit. For English or an unset language only the defaults are copied.
        /// Otherwise the defaults are copied first and the language file's non-blank values
        /// overwrite them. The table is not cleared, so calling this again rewrites every default
        /// key but leaves any other earlier key in place.
        /// </summary>
        public static void Lataa()
        {
            // Set before loading so that lookups during or after a failed load do not trigger
            // another load.
            ladattu = true;

            // Both an empty setting and "en-us" mean the built-in English texts.
            if (Asetustiedosto.asetukset.kieli != "" && Asetustiedosto.asetukset.kieli != "en-us")
            {
                // The file name is the language setting plus ".json" under the translations folder
                // next to the program.
                Dictionary<string, string> käännökset = (Dictionary<string, string>)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + "\\translations\\" + Asetustiedosto.asetukset.kieli + ".json", typeof(Dictionary<string, string>));

                foreach (var i in mallikäännökset)
                {
                    käännöstekstit[i.Key.Replace(".", "")] = i.Value;
                }
                // When the reader yields null, only the English defaults remain.
                if (käännökset != null)
                {
                    foreach (var k in käännökset)
                    {
                        // Empty and "-" values mean untranslated and keep the default. Example: a
                        // file with "global.Days": "Dias" and "global.Hours": "-" gives globalDays
                        // = "Dias" and globalHours = "Hours".
                        if (k.Value != "" && k.Value != "-")
                        {
                            käännöstekstit[k.Key.Replace(".", "")] = käännökset[k.Key];
                        }
                    }
                }
            }
            else
            {
                // Same default copy as in the branch above, without any overlay.
                foreach (var i in mallikäännökset)
                {
                    käännöstekstit[i.Key.Replace(".", "")] = i.Value;
                }
            }
        }

        /// <summary>
        /// Runs just before a tooltip shows. A "K:" text is replaced by its translation through
        /// SetToolTip, so later popups for that control find no prefix and skip the lookup.
        /// </summary>
        private static void Vihjeteksti_Popup(object sender, PopupEventArgs e)
        {
            string s = (sender as ToolTip).GetToolTip(e.AssociatedControl);
            // Controls with no tooltip text are left unchanged.
            if (s == "")
            {
                return;
            }

            if (s.StartsWith("K:"))
            {
                (sender as ToolTip).SetToolTip(e.AssociatedControl, Käännös(s.Substring(2)));
            }
        }
    }
}
