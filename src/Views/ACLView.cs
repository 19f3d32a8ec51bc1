/*
 * Shows a tree of root groups and their child nodes, and owner-draws each row as a name followed
 * by fixed status columns: four phase states, a control mode icon, a link error count, a guard
 * state and a diagnostic text. The constructor registers WriteConfig and LoadConfig with AppModel
 * and then loads AppModel.ConfigFile. Configuration is stored as XML; a load builds every group
 * before it swaps the tree's contents. A one-shot thread-pool timer hands RefreshNodes to the UI
 * thread, which polls each group and then re-arms the timer. Context menus and mouse clicks change
 * nodes, gated by AppModel.AdminMode and by each node's ManualMode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;

namespace bridelio.Views
{
    public class ACLView : UserControl
    {

        #region MEMBERS
        /// <summary>
        /// One-shot timer. RefreshNodes disables it, does its work and then sets the next single
        /// due time, so two refreshes never overlap through this timer.
        /// </summary>
        System.Threading.Timer       mTimer;

        /// <summary>
        /// Shared by the schedule chooser and the group settings check. It is public, static and
        /// not readonly, so it can be reassigned from anywhere.
        /// </summary>
        public static string WarningText = 
        "Разрешенные каналы или режимы управления расписания " +
        "не соответствуют настройкам группы"; 

        /// <summary>
        /// Отладочное окно.
        /// Показывается нажатием CTRL+D.
        /// <seealso cref="DebugForm"/>
        /// </summary>
        public static readonly DebugForm    DbgForm = new DebugForm();
        #endregion


        #region CONSTRUCTORS


        /// <summary>
        /// Конструктор.
        /// </summary>
        public ACLView()
        {
            // Must run first, because the default group and every loaded group take mCtlCmGroup
            // and are added to mCtlGroupTree, and both are created here.
            InitializeComponent();

            // Gives AppModel delegates bound to this instance, so a call through the model under
            // these ids runs WriteConfig or LoadConfig on this control.
            AppModel model = AppModel.Instance;

            //регистрация обертки для загрузки
            //конфигурации, в этот класс
            model.RegisterFuncObject(AppModel.CommonDlgId.WriteConfig,
                new WriteConfigDlg(WriteConfig));

            model.RegisterFuncObject(AppModel.CommonDlgId.LoadConfig,
                new LoadConfigDlg(LoadConfig));
            
            //добавление группы по умолчанию
            GroupTreeNode group = new GroupTreeNode();
            // This group stays only if the default load below fails, because a successful
            // LoadConfigFile clears the tree before it adds the loaded groups.
            group.Text              = "Группа №1";
            group.ContextMenuStrip   = mCtlCmGroup;
            mCtlGroupTree.Nodes.Add(group);
            
            //загрузка конфигурации по умолчанию
            LoadConfigFile( model.ConfigFile );
            
            // The timer is created without a due time, so it does not fire until RefreshNodes arms
            // it with Change. Ticks run on a thread-pool thread and hand the refresh to the UI thread.
            mTimer = new System.Threading.Timer(mTimer_Tick);
        }
        

        /// <summary>
        /// Сохранение конфигурации. 
        /// При вызове отображается диалог для выбора файла 
        /// и к нему сохраняется конфигурация корневых узлов 
        /// дерева <see cref="mCtlGroupTree"/> 
        /// <see cref="GroupTreeNode"/>
        /// <seealso cref="AppModel"/>
        /// </summary>
        public void WriteConfig(string path)
        {
            // The dialog opens at the directory and file name of the given path. If the dialog is
            // cancelled, nothing is written and AppModel.ConfigFile is unchanged.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Path.GetDirectoryName(path);
            dlg.FileName = Path.GetFileName(path);
            dlg.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;

            if ( dlg.ShowDialog() == DialogResult.OK )
            {
                // File.CreateText truncates any existing file and writes UTF-8. The whole document
                // is built inside a single config root element.
                using (TextWriter textWriter = File.CreateText(dlg.FileName))
                {
                    XmlTextWriter writer = new XmlTextWriter(textWriter);
                    writer.Formatting = Formatting.Indented;

                    // The declaration is written as a processing instruction named xml, so the
                    // encoding it states matches the UTF-8 writer created above.
                    string xml = "version=\"1.0\" encoding=\"UTF-8\"";
                    writer.WriteProcessingInstruction("xml", xml);
                    writer.WriteStartElement("config");
                    

                    // Only root nodes are visited here; each GroupTreeNode writes its own element
                    // through WriteXml, and anything below it is up to that method.
                    foreach (GroupTreeNode group in mCtlGroupTree.Nodes)
                        group.WriteXml(writer);

                    writer.WriteEndElement();
                    writer.Close();


                    // Set only after the file is complete, so the next save or load dialog opens
                    // at the file that was just written.
                    AppModel.Instance.ConfigFile = dlg.FileName;
                }
            }
        }




        /// <summary>
        /// Загрузка конфигурации. 
        /// При вызове открывает диалог выбора файла, из 
        /// которого загружается конфигурация в корневую 
        /// вершину дерева <see cref="mCtlGroupTree"/>, если 
        /// конфигурация загружена успешно, новая конфигурация
        /// устанавливается в <see cref="AppModel"/>
        /// </summary>
        public void LoadConfig(string path)
        {
            OpenFileDialog dlg = new OpenFileDialog();            
            // GetFullPath resolves a relative path, such as a bare file name, against the current
            // directory, so GetDirectoryName still yields a real directory for the dialog.
            dlg.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(path));
            dlg.FileName = Path.GetFileName(path);
            dlg.Filter = "cfg files (*.cfg)|*.cfg|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;
            dlg.Multiselect = false; 
            // If the dialog is cancelled, nothing is loaded and the tree keeps its edits.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                path = dlg.FileName;
                LoadConfigFile(path);
            }
        }        

        
        /// <summary>
        /// Parses every group into a local list before it touches the tree, so any exception leaves
        /// the tree and AppModel.ConfigFile as they were and only shows a message. Such exceptions
        /// include a missing file, malformed XML, a LoadXml failure or a child that is not an
        /// MclTreeNode, which makes the foreach cast throw.
        /// </summary>
        public void LoadConfigFile(string path)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities named in the
                // file.
                doc.XmlResolver = null;
                doc.Load(path);

                // Selects group elements that sit directly under a root named config. A file with
                // another root name gives an empty list, which still clears the tree and records
                // the path.
                XmlNodeList nodeList = doc.SelectNodes("config/group");

                List<GroupTreeNode> groups = new List<GroupTreeNode>();
                foreach (XmlElement g in nodeList)
                {
                    GroupTreeNode group = new GroupTreeNode();
                    group.LoadXml(g);
                    // Context menus are not part of the XML, so they are attached here. Each child
                    // also gets mCtlCmMcl and InitFromGroup, and by then it already sits under its
                    // loaded group.
                    group.ContextMenuStrip = mCtlCmGroup;

                    foreach (MclTreeNode mcl in group.Nodes)
                    {
                        mcl.ContextMenuStrip = mCtlCmMcl;
                        mcl.InitFromGroup();
                    }
                    groups.Add(group);
                }

                // The swap happens only after the loop succeeds: the old nodes are dropped and all
                // new groups are added in file order.
                mCtlGroupTree.Nodes.Clear();
                mCtlGroupTree.Nodes.AddRange(groups.ToArray());
                AppModel.Instance.ConfigFile = path;
            }
            catch ( Exception )
            {
                MessageBox.Show("Ошибка загрузки файла конфигурации\r"+path);
            }
        }

        #endregion



        #region EVENTS



        /// <summary>
        /// По истечении интервала времени будет вызван метод  
        /// <see cref="ACLView.RefreshNodes"/>.
        /// </summary>
        public void mTimer_Tick(object stateInfo)
        {
            // Runs on a thread-pool thread. BeginInvoke queues RefreshNodes on the control's
            // thread and returns without waiting, so the tree is changed only from the UI thread.
            BeginInvoke(new MethodInvoker(RefreshNodes));   //дерево трогаем только в потоке UI
        }



        /// <summary>
        /// Состояние всех корневых вершин-групп обновляется 
        /// при помощи метода <seealso cref="XTreeNode.DoNetWork"/>.
        /// </summary>
        public void RefreshNodes()
        {
            // The timer is disabled before the poll so it cannot fire during DoNetWork. Afterwards
            // the next run is scheduled from RefreshTo, which is in minutes. For example,
            // RefreshTo = 5 gives 5*60*1000 = 300000 ms. RefreshTo = 0 maps to -1, which leaves
            // the timer stopped until something calls RefreshNodes again. The period of -1 keeps
            // every arming one-shot.
            mTimer.Change(-1, -1);

            foreach (GroupTreeNode node in mCtlGroupTree.Nodes)
                node.DoNetWork();

            int refreshPeriod = AppModel.Instance.RefreshTo;
            refreshPeriod *= 60*1000;

            mTimer.Change( refreshPeriod == 0 ? -1 : refreshPeriod, -1);
        }



        /// <summary>
        /// Polls only the selected row, whether it is a group or a child, and leaves the timer
        /// alone. Nothing happens when no node is selected.
        /// </summary>
        public void RefreshSelectedNode()
        {
            XTreeNode node = mCtlGroupTree.SelectedNode as XTreeNode;
            if (node != null)
                node.DoNetWork();
        }




        /// <summary>
        /// Recomputed every time the menu opens, from the current AdminMode and the group under the
        /// cursor, which MouseDown has just selected.
        /// </summary>
        private void mCtlCmGroup_Opening(object sender, CancelEventArgs e)
        {
            GroupTreeNode group = 
                mCtlGroupTree.SelectedNode as GroupTreeNode;

            //ADMIN_MODE_READ         0
            //ADMIN_MODE_OPERATOR     1       //возможно управление phase01, ...
            //ADMIN_MODE_ADMIN        2       //возможно управление режимами работы и настройкой устройств 
            AppModel.AdminModes admin = AppModel.Instance.AdminMode;
            // Needs Operator level or higher and the lowest bit of the group's ModeMask set.
            // ManualMode is cast straight to CheckState: 0 is Unchecked, 1 is Checked and 2 is
            // Indeterminate. The CheckState assignment is last, so it decides what is shown.
            mCtlMiGroupManualMode.Enabled = (admin >= AppModel.AdminModes.Operator) && ((group.ModeMask&1)!=0);
            mCtlMiGroupManualMode.Checked = group.ManualMode != 0;
            mCtlMiGroupManualMode.CheckState = (CheckState)group.ManualMode;
            //группы на второй (системный) уровень
            mCtlMiGroupAddGroup.Enabled = admin >= AppModel.AdminModes.Admin;
            mCtlMiGroupAddMcl.Enabled = admin >= AppModel.AdminModes.Admin;
            mCtlMiGroupDelete.Enabled = admin >= AppModel.AdminModes.Admin;
            mCtlMiGroupShedule.Enabled = admin >= AppModel.AdminModes.Operator;
            // The menu text carries the name of the group's current schedule in parentheses.
            mCtlMiGroupShedule.Text = "Расписание" + '(' + group.SheduleName + ')';
            mCtlMiGroupSettings.Enabled = admin >= AppModel.AdminModes.Admin;
        }




        /// <summary>
        /// Обработчик событий нажатия кнопок
        /// в контекстном меню <see cref="mCtlCmGroup"/>.
        /// </summary>
        private void mCtlCmGroup_Click(Object sender, EventArgs e)
        {
            // One handler serves all group menu items and tells them apart by comparing sender
            // with each item field.
            if (sender == mCtlMiGroupManualMode)
            {
                GroupTreeNode node = 
                    mCtlGroupTree.SelectedNode as GroupTreeNode;
                if (node != null)
                {
                    // Cycles 0 to 1 and 1 to 0. From 2, the value comes from
                    // ChangeStateForm.DoChoice instead of a toggle.
                    int manualMode = node.ManualMode;
                    if (manualMode != 2)
                        node.ManualMode = manualMode == 1 ? 0 : 1;
                    else
                        node.ManualMode = ChangeStateForm.DoChoice();
                }
            }
            else if (sender == mCtlMiGroupAddGroup)
            {
                // The default name counts the existing roots, so with two groups the new one is
                // "Группа №3". After deletions, names can repeat. GroupSettings edits the node
                // through Cfg, and the node is added only if the dialog was not cancelled.
                GroupTreeNode node = new GroupTreeNode();
                node.Text = "Группа №" + (mCtlGroupTree.Nodes.Count + 1);
                GroupSettings settings = new GroupSettings();
                settings.Cfg = node;
                settings.ShowDialog();

                if (settings.DialogResult != DialogResult.Cancel)
                {
                    node.ContextMenuStrip = mCtlCmGroup;
                    mCtlGroupTree.Nodes.Add(node);
                }
            }
            else if (sender == mCtlMiGroupAddMcl)
            {
                // Uses SelectedNode as the parent group; MouseDown set it to the clicked row. The
                // number comes from that group's child count, and InitFromGroup runs only after
                // Add, as in LoadConfigFile, so the node is already under its group.
                MclTreeNode node = new MclTreeNode();
                node.Text = "ШУНО №" + (mCtlGroupTree.SelectedNode.Nodes.Count + 1);
                MclSettings settings = new MclSettings();
                settings.Cfg = node;
                settings.ShowDialog();

                if (settings.DialogResult != DialogResult.Cancel)
                {
                    node.ContextMenuStrip = mCtlCmMcl;
                    mCtlGroupTree.SelectedNode.Nodes.Add(node);
                    node.InitFromGroup();
                }
            }
            else if (sender == mCtlMiGroupDelete)
            {
                // Removes the selected root together with all of its children at once.
                mCtlGroupTree.Nodes.Remove(mCtlGroupTree.SelectedNode);
            }
            else if (sender == mCtlMiGroupShedule)
            {
                GroupTreeNode node = mCtlGroupTree.SelectedNode as GroupTreeNode;
                var dlg = new OpenFileDialog();
                // Schedules must come from the shedule folder under the startup path. The
                // directory check below compares case-insensitively, so files in any other folder,
                // including subfolders of this one, are rejected.
                dlg.InitialDirectory = Path.Combine(Application.StartupPath, "shedule");
                dlg.Filter = "shd files (*.shd)|*.shd|All files (*.*)|*.*";
                dlg.FileName = node.SheduleName;
                dlg.RestoreDirectory = true;
                dlg.Multiselect = false;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string shedDir = Path.GetDirectoryName(dlg.FileName);
                    if (string.Compare(shedDir, dlg.InitialDirectory, StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        MessageBox.Show("Не допустимая директория");
                        return; 
                        //Не возможно считать рассписания из другой, не предназначной для этого, папки 
                    }
                    try
                    {
                        // Any error while reading the schedule is caught and reported. The name is
                        // stored without its extension, which matches the path the Settings branch
                        // builds from it.
                        Shedule shd = Shedule.FromFile(dlg.FileName);
                        // A schedule is assigned only if its allowed modes and outputs match the
                        // group's ModeMask and InPhase.En exactly. If they differ, the previous name
                        // is kept and a warning is shown.
                        if (shd.MngAllow == node.ModeMask && shd.OutAllow == node.InPhase.En)
                        {
                            node.SheduleName = Path.GetFileNameWithoutExtension(dlg.FileName);
                        }
                        else
                        {
                            MessageBox.Show(ACLView.WarningText, "Не установлено", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Ошибка загрузки файла расписания\r" + dlg.FileName);
                    } 
                }      
            }
            else if (sender == mCtlMiGroupSettings)
            {
                // The dialog result is not checked; after the dialog closes, the group's schedule
                // is re-read and compared with the group's ModeMask and InPhase.En. A mismatch
                // only warns and does not undo the settings. A schedule that cannot be read is
                // silently skipped by the catch.
                GroupTreeNode node = 
                    mCtlGroupTree.SelectedNode as GroupTreeNode;

                GroupSettings settings = new GroupSettings();
                settings.Cfg = node;
                settings.ShowDialog();
                //здесь же обработка проверки соответствия данного списка каналов управления
                //расписанию данной группы
                try
                {
                    string path = Application.StartupPath + "\\shedule\\" + node.SheduleName + ".shd";
                    Shedule shd = Shedule.FromFile(path);
                    if ((shd.MngAllow != node.ModeMask) || (shd.OutAllow != node.InPhase.En))
                        MessageBox.Show(ACLView.WarningText, "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception)
                {
                    // Игнорируем любые ошибки при открытии файла
                }
            }
        }




        /// <summary>
        /// Same rules as the group menu, but the ModeMask checked is the one on the child's parent
        /// group, reached through node.Group.
        /// </summary>
        private void mCtlCmMcl_Opening(object sender, CancelEventArgs e)
        {
            MclTreeNode node = mCtlGroupTree.SelectedNode as MclTreeNode;

            AppModel.AdminModes admin = AppModel.Instance.AdminMode;
            mCtlMiMclManualMode.Enabled = (admin >= AppModel.AdminModes.Operator) && ((node.Group.ModeMask&1)!=0);
            mCtlMiMclManualMode.Checked = node.ManualMode != 0;
            mCtlMiMclManualMode.CheckState = (CheckState)node.ManualMode;
            mCtlMiMclDelete.Enabled = admin >= AppModel.AdminModes.Admin;
            mCtlMiMclSettings.Enabled = admin >= AppModel.AdminModes.Admin;
        }




        /// <summary>
        /// Обработчик событий нажатия кнопок
        /// в контекстном меню <see cref="mCtlCmMcl"/>.
        /// </summary>
        private void mCtlMiMcl_Click(Object sender, EventArgs e)
        {
            // Every item acts on the selected row and does nothing unless that row is an
            // MclTreeNode.
            MclTreeNode node = mCtlGroupTree.SelectedNode as MclTreeNode;
            if (node != null)
            {
                if (sender == mCtlMiMclManualMode)
                {
                    // A plain toggle: 1 becomes 0 and any other value becomes 1. Unlike the group
                    // item, this never opens ChangeStateForm.
                    node.ManualMode = node.ManualMode == 1 ? 0 : 1;
                }
                else if (sender == mCtlMiMclDelete)
                {
                    // The parent is captured before Remove, because a removed TreeNode no longer
                    // has a Parent. UpdateState then recomputes the group without this child.
                    GroupTreeNode parent = (GroupTreeNode)node.Parent;
                    node.Remove();
                    parent.UpdateState();
                }
                else if (sender == mCtlMiMclSettings)
                {
                    MclSettings settings = new MclSettings();
                    settings.Cfg = node;
                    settings.ShowDialog();
                }
            }
        }




        /// <summary>
        /// Left clicks are sorted by horizontal position to match DrawNode's layout, where each
        /// status column is 10% of the width starting at 20%.
        /// </summary>
        private void mCtlGroupTree_MouseUp(Object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                XTreeNode node = (XTreeNode)mCtlGroupTree.GetNodeAt(e.X, e.Y);

                if (node != null)
                {
                    int width = mCtlGroupTree.Width;

                    //работа с состояниями фаз
                    if (e.X > width * 0.2f && e.X < width * 0.6f)
                    {
                        // Only nodes in manual mode react. The phase index is found by integer
                        // division. For example, with width 500 and X 275: (int)(275-100)/(int)50
                        // = 3, the fourth phase column. State 0 ignores the click, 3 becomes
                        // DoChoice()+1, 1 becomes 2, and any other state becomes 1.
                        if (node.ManualMode != 0)
                        {
                            int iPhase  = (int)(e.X - width*0.2f)/(int)(width*0.1f);
                            int iState  = node.GetPhaseState(iPhase);
                            if (iState == 0) //Игнорировать нажатие
                                return;

                            iState = iState == 3 ? ChangeStateForm.DoChoice() + 1 : 
                                     iState == 1 ? 2 : 1;

                            // A child takes the new state directly. A group does not store it and
                            // instead copies it to each of its children that is in manual mode,
                            // except when the result is 3. DoNetWork then runs on the clicked node
                            // in both cases.
                            if (!(node is GroupTreeNode))
                    	    {		
                                node.SetPhaseState(iPhase, iState);
                            }
                            else
                            {
                    		    //пользователь установил состояние PARTIAL, однако из это значения нет перехода в ручной режим 
                    		    if ( iState != 3 )
                                {
                                    foreach (XTreeNode mcl in node.Nodes)
                                    {
                                        if (mcl.ManualMode != 0)
                                        {
                                            mcl.SetPhaseState(iPhase, iState);
                                        }
                                    }
                                }
                    	    }
                            node.DoNetWork();   //команда фаз (0x11) уходит сразу
                        }
                    }
                    else if (e.X > width * 0.9f)
                    {
                        //показываем диагностику
                        MclTreeNode mcl = node as MclTreeNode;
                        if (mcl != null)
                        {
                            mcl.ShowDiagnostic();
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Any mouse button selects the row under the cursor, so context menus and their Click
        /// handlers act on the row that was clicked.
        /// </summary>
        private void mCtlGroupTree_MouseDown(Object sender, MouseEventArgs e)
        {
            TreeNode node = mCtlGroupTree.GetNodeAt(e.X, e.Y);
            if (node != null)
                mCtlGroupTree.SelectedNode = node;
        }




        /// <summary>
        /// Метод перехватывающий событие отрисовки вершины 
        /// дерева <see cref="mCtlGroupTree"/> 
        ///
        /// Рисует вершину и её столбцы состояний в зависимости 
        /// от данных вершины.
        /// </summary>
        private void mCtlGroupTree_DrawNode(Object sender, DrawTreeNodeEventArgs e)
        {
            // Called for every row because the tree is OwnerDrawAll. Zero-size bounds are skipped.
            if ( e.Bounds.Width == 0 || e.Bounds.Height == 0 )
                return;

            TreeView   treeView = (TreeView)sender;
            XTreeNode  node = (XTreeNode)e.Node;

            StringFormat format = new StringFormat();
            format.Alignment     = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            Font font			= e.Node.NodeFont; 
            if ( font == null ) 
                font = treeView.Font;

            float xl;
            // Vertical offset that centres one line of text in the row.
            float yt = (e.Bounds.Height - font.Height)/2;
            //DrawChildNode mark
            if ( e.Node.Parent == null )
            {
                // Root rows get a GreenYellow background and a hand-drawn expand marker. Their
                // text starts at their own Bounds.X.
                e.Graphics.FillRectangle(Brushes.GreenYellow, e.Bounds);
                // The marker area is the gap between the row's left edge and the node text. Its
                // side is the smaller of that gap and the row height, centred by GetOffset and
                // then shrunk. For example, a gap of 20 and a height of 24 give size 20 at Y+2,
                // and Inflate(-5,-5) leaves a 10x10 box.
                RectangleF rc = new Rectangle(e.Bounds.X, e.Bounds.Y, e.Node.Bounds.X-e.Bounds.X, e.Bounds.Height);
                float size = rc.Width < rc.Height ? rc.Width : rc.Height;
                rc.X = GetOffset(e.Bounds.X, rc.Width,  size, 2); 
                rc.Y = GetOffset(e.Bounds.Y, rc.Height, size, 2); 
                rc.Height = rc.Width = size;
                rc.Inflate(-(int)(rc.Width/3.4f), -(int)(rc.Height/3.4f));
                // No marker is drawn without children. A collapsed group shows a filled
                // right-pointing triangle; an expanded one shows an outlined corner triangle.
                if (e.Node.Nodes.Count > 0)
                {
                    if (!e.Node.IsExpanded)
                    {
                        PointF[] pts = new PointF[3]  {	new PointF(rc.X, rc.Y), 
                                                        new PointF(rc.Right, rc.Y + (rc.Height / 2)), 
                                                        new PointF(rc.X, rc.Bottom) 
                                                     };
                        e.Graphics.FillPolygon(Brushes.Black, pts);
                    }
                    else
                    {
                        PointF[] pts = new PointF[3]  {	new PointF(rc.Right, rc.Top), 
                                                        new PointF(rc.Right, rc.Bottom), 
                                                        new PointF(rc.X, rc.Bottom) 
                                                     };
                        e.Graphics.DrawPolygon(Pens.Black, pts);
                    }
                }
                xl = e.Node.Bounds.X;
            }
            else
            {
                using (SolidBrush back = new SolidBrush(treeView.BackColor))
                    e.Graphics.FillRectangle(back, e.Bounds);
                // Child rows are painted in the tree's background colour, and their text starts at
                // the parent's text X, so group and child names line up.
                xl = e.Node.Parent.Bounds.X; 
            }
            // When an icon index is returned, the state icon is drawn at the far left of the row,
            // at x 0.
            int iIcon = node.GetStateIcon();
            if (iIcon != -1)
            {
                Image stateIco  = mCtlStateIcon.Images[iIcon];
                e.Graphics.DrawImage(stateIco, new Rectangle(new Point(0, e.Node.Bounds.Y), stateIco.Size));
            }
            Brush brush = SystemBrushes.WindowText;
            // The selected row's name is drawn in purple.
            if ( e.Node.IsSelected )
                brush = Brushes.Purple;
            e.Graphics.DrawString (e.Node.Text, font, brush, xl, e.Node.Bounds.Top+yt); 
            

            // Column k spans from 20+10k% to 30+10k% of the width. iCol advances whether or not a
            // cell is drawn, so positions stay fixed: phases 0 to 3, then mode, link, guard and
            // diagnostic, ending at 100%.
            int iCol    = 0;
            RectangleF rect = new Rectangle();            
            for (int i=0; i<4; ++i)
            {
                int state = node.GetPhaseState(i);
                // A phase cell is drawn only for a state above 0. The inner square comes from
                // Inflate. For example, a 50x24 cell shrinks by 19 and 6 on each side to a centred
                // 12x12 block in PhaseStateBrushes[state].
                if (state > 0) 
                {                    
                    rect = new RectangleF(e.Bounds.Left+e.Bounds.Width*(0.2f+iCol++*0.1f), 
                                            e.Bounds.Top, 
                                            e.Bounds.Width*0.1f, 
                                            e.Node.Bounds.Height);

                    e.Graphics.FillRectangle(XTreeNode.BackStateBrushes[node.GetBackState((XTreeNode.Column)i)], rect);
                    Rectangle rx = Rectangle.Round(rect);
                    rx.Inflate(new Size(-(rx.Width-rx.Height/2)/2, -rx.Height/2/2));
                    e.Graphics.FillRectangle(XTreeNode.PhaseStateBrushes[state], rx);
                }
                else
                    ++iCol;
            }

            // ControlMode indexes mCtlControlModeImages, and -1 leaves the cell empty. The icon is
            // centred horizontally by shrinking the cell to the image width. For mode 4 on a child
            // node, UploadProgress is printed over it as a percentage.
            int iMode = node.ControlMode;            
            if (iMode != -1)
            {
                Image modeico   = mCtlControlModeImages.Images[iMode];
                rect = new RectangleF(e.Bounds.Left+e.Bounds.Width*(0.2f+iCol++*0.1f), 
                                            e.Bounds.Top, 
                                            e.Bounds.Width*0.1f, 
                                            e.Node.Bounds.Height);
                e.Graphics.FillRectangle(XTreeNode.BackStateBrushes[node.GetBackState(XTreeNode.Column.Mode)], rect);
		        Rectangle rx = Rectangle.Round(rect);
		        rx.Inflate(new Size(-(rx.Width-modeico.Size.Width)/2, 0));
                e.Graphics.DrawImage(modeico, rx);

                if (iMode == 4)
                {
                    MclTreeNode mcl = node as MclTreeNode;
                    if (mcl != null)
                    {
                        e.Graphics.DrawString(mcl.UploadProgress.ToString()+"%", font, SystemBrushes.Highlight, rect, format);
                    
                    }
                }
            }
            else
                ++iCol;

            // -1 hides the cell, 0 prints OK, and any other value prints the count.
            int iLink = node.LinkErrors;
            if ( iLink != -1 )
            {
                string linkText = (iLink == 0) ? "OK" : iLink.ToString();

                rect = new RectangleF(e.Bounds.Left+e.Bounds.Width*(0.2f+iCol++*0.1f), 
                                            e.Bounds.Top, 
                                            e.Bounds.Width*0.1f, 
                                            e.Node.Bounds.Height);
                e.Graphics.FillRectangle(XTreeNode.BackStateBrushes[node.GetBackState(XTreeNode.Column.Link)], rect);
                e.Graphics.DrawString (linkText, font, SystemBrushes.WindowText, rect, format);
            }
            else
                ++iCol;

            // -1 hides the cell; otherwise the node supplies the text.
            int iGuard = node.GuardState;
            if (iGuard != -1)
            {
                string guardText = node.GuardStateText;
                    
                rect = new RectangleF(e.Bounds.Left+e.Bounds.Width*(0.2f+iCol++*0.1f), 
                                            e.Bounds.Top, 
                                            e.Bounds.Width*0.1f, 
                                            e.Node.Bounds.Height);
                e.Graphics.FillRectangle(XTreeNode.BackStateBrushes[node.GetBackState( XTreeNode.Column.Guard)], rect);                
                e.Graphics.DrawString (guardText, font, SystemBrushes.WindowText, rect, format);
            }
            else
                ++iCol;

            // -1 hides the cell; otherwise the node's diagnostic text is centred in the last
            // column.
            int iDiag = node.Diagnostic;
            if ( iDiag != -1 )
            {
                string diag = node.DiagnosticText;
                rect = new RectangleF(e.Bounds.Left+e.Bounds.Width*(0.2f+iCol++*0.1f), 
                                            e.Bounds.Top, 
                                            e.Bounds.Width*0.1f, 
                                            e.Node.Bounds.Height);
                e.Graphics.FillRectangle(XTreeNode.BackStateBrushes[node.GetBackState(XTreeNode.Column.Diag)], rect);
                e.Graphics.DrawString (diag, font, SystemBrushes.WindowText, rect, format);
            }
            else
                ++iCol;
            format.Dispose();
        }




        /// <summary>
        /// With align 2, returns the start that centres an object of length lObject in a field that
        /// begins at offset and has length lField. For example, offset 10, field 24 and object 20
        /// give 12. Any other align returns 0.
        /// </summary>
        private static float GetOffset(float offset, float lField, float lObject, int align)
        {
            if (align == 2)
                return offset + (lField-lObject)/2;
            return 0;
        }




        /// <summary>
        /// Ctrl+D shows the shared DbgForm. SuppressKeyPress keeps the keystroke from also reaching
        /// the tree as a character.
        /// </summary>
        private void mCtlGroupTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D)
            {
                DbgForm.Show();
                e.SuppressKeyPress = true;
            }
        }

        #endregion


        #region DESIGNER


        /// <summary>
        /// Owns the image lists and context menus built in InitializeComponent and disposes them in
        /// Dispose.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel mCtlPanel;
        private Label mCtlTitleDiag;
        private Label mCtlTitleCc;
        private Label mCtlTitleGroup;
        private Label mCtlTitleName;
        private Label mCtlTitlePhaseA;
        private Label mCtlTitlePhaseB;
        private Label mCtlTitlePhaseC;
        private Label mCtlTitleFider;
        private Label mCtlTitleMode;
        private Label mCtlTitleLink;
        private Label mCtlTitleDoor;
        private Label mCtlTitleMessage;
        private TreeView mCtlGroupTree;
        /// <summary>
        /// Indexed by XTreeNode.ControlMode in DrawNode; the image at index 4 is the one drawn with
        /// the upload percentage.
        /// </summary>
        private ImageList mCtlControlModeImages;
        private ContextMenuStrip mCtlCmGroup;
        private ToolStripMenuItem mCtlMiGroupSettings;
        private ToolStripMenuItem mCtlMiGroupManualMode;
        private ToolStripMenuItem mCtlMiGroupAddGroup;
        private ToolStripMenuItem mCtlMiGroupAddMcl;
        private ToolStripMenuItem mCtlMiGroupDelete;
        private ToolStripSeparator mCtlMiGroupSep1;
        private ContextMenuStrip mCtlCmMcl;
        private ToolStripMenuItem mCtlMiMclSettings;
        private ToolStripMenuItem mCtlMiMclManualMode;
        private ToolStripMenuItem mCtlMiMclDelete;
        private ToolStripMenuItem mCtlMiGroupShedule;
        private ToolStripSeparator mCtlMiMclSep1;
        private ImageList mCtlStateIcon;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// The header table has nine columns, the first at 20% and most of the rest at 10%, which
        /// matches the column arithmetic in DrawNode. The tree spans all nine columns below the
        /// titles, with a 24-pixel item height. It is OwnerDrawAll and is wired to DrawNode,
        /// KeyDown, MouseDown and MouseUp. Every group menu item shares one Click handler, and so
        /// does every child menu item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ACLView));
            this.mCtlPanel = new TableLayoutPanel();
            this.mCtlTitleDiag = new Label();
            this.mCtlTitleCc = new Label();
            this.mCtlTitleGroup = new Label();
            this.mCtlTitleName = new Label();
            this.mCtlTitlePhaseA = new Label();
            this.mCtlTitlePhaseB = new Label();
            this.mCtlTitlePhaseC = new Label();
            this.mCtlTitleFider = new Label();
            this.mCtlTitleMode = new Label();
            this.mCtlTitleLink = new Label();
            this.mCtlTitleDoor = new Label();
            this.mCtlTitleMessage = new Label();
            this.mCtlGroupTree = new TreeView();
            this.mCtlControlModeImages = new ImageList(this.components);
            this.mCtlCmGroup = new ContextMenuStrip(this.components);
            this.mCtlMiGroupManualMode = new ToolStripMenuItem();
            this.mCtlMiGroupAddGroup = new ToolStripMenuItem();
            this.mCtlMiGroupAddMcl = new ToolStripMenuItem();
            this.mCtlMiGroupDelete = new ToolStripMenuItem();
            this.mCtlMiGroupSep1 = new ToolStripSeparator();
            this.mCtlMiGroupShedule = new ToolStripMenuItem();
            this.mCtlMiGroupSettings = new ToolStripMenuItem();
            this.mCtlCmMcl = new ContextMenuStrip(this.components);
            this.mCtlMiMclManualMode = new ToolStripMenuItem();
            this.mCtlMiMclDelete = new ToolStripMenuItem();
            this.mCtlMiMclSep1 = new ToolStripSeparator();
            this.mCtlMiMclSettings = new ToolStripMenuItem();
            this.mCtlStateIcon = new ImageList(this.components);
            this.mCtlPanel.SuspendLayout();
            this.mCtlCmGroup.SuspendLayout();
            this.mCtlCmMcl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCtlPanel
            // 
            this.mCtlPanel.ColumnCount = 9;
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.21323F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.375F));
            this.mCtlPanel.Controls.Add(this.mCtlTitleDiag, 5, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTitleCc, 1, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTitleGroup, 0, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTitleName, 0, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitlePhaseA, 1, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitlePhaseB, 2, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitlePhaseC, 3, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitleFider, 4, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitleMode, 5, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitleLink, 6, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitleDoor, 7, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTitleMessage, 8, 2);
            this.mCtlPanel.Controls.Add(this.mCtlGroupTree, 0, 3);
            this.mCtlPanel.Dock = DockStyle.Fill;
            this.mCtlPanel.Location = new Point(0, 0);
            this.mCtlPanel.Name = "mCtlPanel";
            this.mCtlPanel.RowCount = 4;
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.mCtlPanel.Size = new Size(521, 214);
            this.mCtlPanel.TabIndex = 4;
            // 
            // mCtlTitleDiag
            // 
            this.mCtlPanel.SetColumnSpan(this.mCtlTitleDiag, 4);
            this.mCtlTitleDiag.Dock = DockStyle.Fill;
            this.mCtlTitleDiag.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleDiag.Location = new Point(310, 0);
            this.mCtlTitleDiag.Name = "mCtlTitleDiag";
            this.mCtlPanel.SetRowSpan(this.mCtlTitleDiag, 2);
            this.mCtlTitleDiag.Size = new Size(208, 48);
            this.mCtlTitleDiag.TabIndex = 12;
            this.mCtlTitleDiag.Text = "Диагностика";
            this.mCtlTitleDiag.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleCc
            // 
            this.mCtlPanel.SetColumnSpan(this.mCtlTitleCc, 4);
            this.mCtlTitleCc.Dock = DockStyle.Fill;
            this.mCtlTitleCc.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleCc.Location = new Point(106, 0);
            this.mCtlTitleCc.Name = "mCtlTitleCc";
            this.mCtlPanel.SetRowSpan(this.mCtlTitleCc, 2);
            this.mCtlTitleCc.Size = new Size(198, 48);
            this.mCtlTitleCc.TabIndex = 11;
            this.mCtlTitleCc.Text = "Управление и мониторинг";
            this.mCtlTitleCc.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleGroup
            // 
            this.mCtlTitleGroup.Dock = DockStyle.Fill;
            this.mCtlTitleGroup.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleGroup.Location = new Point(3, 0);
            this.mCtlTitleGroup.Name = "mCtlTitleGroup";
            this.mCtlPanel.SetRowSpan(this.mCtlTitleGroup, 2);
            this.mCtlTitleGroup.Size = new Size(97, 48);
            this.mCtlTitleGroup.TabIndex = 4;
            this.mCtlTitleGroup.Text = "Группа\nШУНО";
            this.mCtlTitleGroup.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleName
            // 
            this.mCtlTitleName.Dock = DockStyle.Fill;
            this.mCtlTitleName.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleName.Location = new Point(3, 48);
            this.mCtlTitleName.Name = "mCtlTitleName";
            this.mCtlTitleName.Size = new Size(97, 24);
            this.mCtlTitleName.TabIndex = 13;
            this.mCtlTitleName.Text = "Имя";
            this.mCtlTitleName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitlePhaseA
            // 
            this.mCtlTitlePhaseA.Dock = DockStyle.Fill;
            this.mCtlTitlePhaseA.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitlePhaseA.Location = new Point(106, 48);
            this.mCtlTitlePhaseA.Name = "mCtlTitlePhaseA";
            this.mCtlTitlePhaseA.Size = new Size(45, 24);
            this.mCtlTitlePhaseA.TabIndex = 3;
            this.mCtlTitlePhaseA.Text = "A";
            this.mCtlTitlePhaseA.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitlePhaseB
            // 
            this.mCtlTitlePhaseB.Dock = DockStyle.Fill;
            this.mCtlTitlePhaseB.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitlePhaseB.Location = new Point(157, 48);
            this.mCtlTitlePhaseB.Name = "mCtlTitlePhaseB";
            this.mCtlTitlePhaseB.Size = new Size(45, 24);
            this.mCtlTitlePhaseB.TabIndex = 4;
            this.mCtlTitlePhaseB.Text = "B";
            this.mCtlTitlePhaseB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitlePhaseC
            // 
            this.mCtlTitlePhaseC.Dock = DockStyle.Fill;
            this.mCtlTitlePhaseC.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitlePhaseC.Location = new Point(208, 48);
            this.mCtlTitlePhaseC.Name = "mCtlTitlePhaseC";
            this.mCtlTitlePhaseC.Size = new Size(45, 24);
            this.mCtlTitlePhaseC.TabIndex = 5;
            this.mCtlTitlePhaseC.Text = "C";
            this.mCtlTitlePhaseC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleFider
            // 
            this.mCtlTitleFider.Dock = DockStyle.Fill;
            this.mCtlTitleFider.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleFider.Location = new Point(259, 48);
            this.mCtlTitleFider.Name = "mCtlTitleFider";
            this.mCtlTitleFider.Size = new Size(45, 24);
            this.mCtlTitleFider.TabIndex = 6;
            this.mCtlTitleFider.Text = "F";
            this.mCtlTitleFider.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleMode
            // 
            this.mCtlTitleMode.Dock = DockStyle.Fill;
            this.mCtlTitleMode.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleMode.Location = new Point(310, 48);
            this.mCtlTitleMode.Name = "mCtlTitleMode";
            this.mCtlTitleMode.Size = new Size(45, 24);
            this.mCtlTitleMode.TabIndex = 7;
            this.mCtlTitleMode.Text = "Режим";
            this.mCtlTitleMode.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleLink
            // 
            this.mCtlTitleLink.Dock = DockStyle.Fill;
            this.mCtlTitleLink.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleLink.Location = new Point(361, 48);
            this.mCtlTitleLink.Name = "mCtlTitleLink";
            this.mCtlTitleLink.Size = new Size(45, 24);
            this.mCtlTitleLink.TabIndex = 8;
            this.mCtlTitleLink.Text = "Связь";
            this.mCtlTitleLink.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleDoor
            // 
            this.mCtlTitleDoor.Dock = DockStyle.Fill;
            this.mCtlTitleDoor.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleDoor.Location = new Point(412, 48);
            this.mCtlTitleDoor.Name = "mCtlTitleDoor";
            this.mCtlTitleDoor.Size = new Size(52, 24);
            this.mCtlTitleDoor.TabIndex = 9;
            this.mCtlTitleDoor.Text = "Дверь";
            this.mCtlTitleDoor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleMessage
            // 
            this.mCtlTitleMessage.Dock = DockStyle.Fill;
            this.mCtlTitleMessage.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleMessage.Location = new Point(470, 48);
            this.mCtlTitleMessage.Name = "mCtlTitleMessage";
            this.mCtlTitleMessage.Size = new Size(48, 24);
            this.mCtlTitleMessage.TabIndex = 10;
            this.mCtlTitleMessage.Text = "?";
            this.mCtlTitleMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlGroupTree
            // 
            this.mCtlGroupTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mCtlGroupTree.BorderStyle = BorderStyle.None;
            this.mCtlPanel.SetColumnSpan(this.mCtlGroupTree, 9);
            this.mCtlGroupTree.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.mCtlGroupTree.Font = new Font("Arial Narrow", 12F);
            this.mCtlGroupTree.FullRowSelect = true;
            this.mCtlGroupTree.ItemHeight = 24;
            this.mCtlGroupTree.Location = new Point(3, 75);
            this.mCtlGroupTree.Name = "mCtlGroupTree";
            this.mCtlGroupTree.Size = new Size(515, 136);
            this.mCtlGroupTree.TabIndex = 5;
            this.mCtlGroupTree.DrawNode += new DrawTreeNodeEventHandler(this.mCtlGroupTree_DrawNode);
            this.mCtlGroupTree.KeyDown += new KeyEventHandler(this.mCtlGroupTree_KeyDown);
            this.mCtlGroupTree.MouseDown += new MouseEventHandler(this.mCtlGroupTree_MouseDown);
            this.mCtlGroupTree.MouseUp += new MouseEventHandler(this.mCtlGroupTree_MouseUp);
            // 
            // mCtlControlModeImages
            // 
            this.mCtlControlModeImages.ImageStream = ((ImageListStreamer)(resources.GetObject("mCtlControlModeImages.ImageStream")));
            this.mCtlControlModeImages.TransparentColor = Color.Transparent;
            this.mCtlControlModeImages.Images.SetKeyName(0, "mode_remote.png");
            this.mCtlControlModeImages.Images.SetKeyName(1, "mode_sun.png");
            this.mCtlControlModeImages.Images.SetKeyName(2, "mode_night.png");
            this.mCtlControlModeImages.Images.SetKeyName(3, "mode_sensor.png");
            this.mCtlControlModeImages.Images.SetKeyName(4, "mode_upload.png");
            // 
            // mCtlCmGroup
            // 
            this.mCtlCmGroup.Items.AddRange(new ToolStripItem[] {
                this.mCtlMiGroupManualMode,
                this.mCtlMiGroupAddGroup,
                this.mCtlMiGroupAddMcl,
                this.mCtlMiGroupDelete,
                this.mCtlMiGroupSep1,
                this.mCtlMiGroupShedule,
                this.mCtlMiGroupSettings});
            this.mCtlCmGroup.Name = "mCtlCmGroup";
            this.mCtlCmGroup.Size = new Size(206, 142);
            this.mCtlCmGroup.Opening += new CancelEventHandler(this.mCtlCmGroup_Opening);
            // 
            // mCtlMiGroupManualMode
            // 
            this.mCtlMiGroupManualMode.Name = "mCtlMiGroupManualMode";
            this.mCtlMiGroupManualMode.Size = new Size(205, 22);
            this.mCtlMiGroupManualMode.Text = "Дистанционный режим";
            this.mCtlMiGroupManualMode.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlMiGroupAddGroup
            // 
            this.mCtlMiGroupAddGroup.Name = "mCtlMiGroupAddGroup";
            this.mCtlMiGroupAddGroup.Size = new Size(205, 22);
            this.mCtlMiGroupAddGroup.Text = "Добавить Группу";
            this.mCtlMiGroupAddGroup.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlMiGroupAddMcl
            // 
            this.mCtlMiGroupAddMcl.Name = "mCtlMiGroupAddMcl";
            this.mCtlMiGroupAddMcl.Size = new Size(205, 22);
            this.mCtlMiGroupAddMcl.Text = "Добавить ШУНО";
            this.mCtlMiGroupAddMcl.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlMiGroupDelete
            // 
            this.mCtlMiGroupDelete.Name = "mCtlMiGroupDelete";
            this.mCtlMiGroupDelete.Size = new Size(205, 22);
            this.mCtlMiGroupDelete.Text = "Удалить";
            this.mCtlMiGroupDelete.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlMiGroupSep1
            // 
            this.mCtlMiGroupSep1.Name = "mCtlMiGroupSep1";
            this.mCtlMiGroupSep1.Size = new Size(202, 6);
            // 
            // mCtlMiGroupShedule
            // 
            this.mCtlMiGroupShedule.Name = "mCtlMiGroupShedule";
            this.mCtlMiGroupShedule.Size = new Size(205, 22);
            this.mCtlMiGroupShedule.Text = "Расписание";
            this.mCtlMiGroupShedule.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlMiGroupSettings
            // 
            this.mCtlMiGroupSettings.Name = "mCtlMiGroupSettings";
            this.mCtlMiGroupSettings.Size = new Size(205, 22);
            this.mCtlMiGroupSettings.Text = "Настроить";
            this.mCtlMiGroupSettings.Click += new EventHandler(this.mCtlCmGroup_Click);
            // 
            // mCtlCmMcl
            // 
            this.mCtlCmMcl.Items.AddRange(new ToolStripItem[] {
                this.mCtlMiMclManualMode,
                this.mCtlMiMclDelete,
                this.mCtlMiMclSep1,
                this.mCtlMiMclSettings});
            this.mCtlCmMcl.Name = "mCtlCmMCL";
            this.mCtlCmMcl.Size = new Size(206, 76);
            this.mCtlCmMcl.Opening += new CancelEventHandler(this.mCtlCmMcl_Opening);
            // 
            // mCtlMiMclManualMode
            // 
            this.mCtlMiMclManualMode.Name = "mCtlMiMclManualMode";
            this.mCtlMiMclManualMode.Size = new Size(205, 22);
            this.mCtlMiMclManualMode.Text = "Дистанционный режим";
            this.mCtlMiMclManualMode.Click += new EventHandler(this.mCtlMiMcl_Click);
            // 
            // mCtlMiMclDelete
            // 
            this.mCtlMiMclDelete.Name = "mCtlMiMclDelete";
            this.mCtlMiMclDelete.Size = new Size(205, 22);
            this.mCtlMiMclDelete.Text = "Удалить";
            this.mCtlMiMclDelete.Click += new EventHandler(this.mCtlMiMcl_Click);
            // 
            // mCtlMiMclSep1
            // 
            this.mCtlMiMclSep1.Name = "mCtlMiMclSep1";
            this.mCtlMiMclSep1.Size = new Size(202, 6);
            // 
            // mCtlMiMclSettings
            // 
            this.mCtlMiMclSettings.Name = "mCtlMiMclSettings";
            this.mCtlMiMclSettings.Size = new Size(205, 22);
            this.mCtlMiMclSettings.Text = "Настроить";
            this.mCtlMiMclSettings.Click += new EventHandler(this.mCtlMiMcl_Click);
            // 
            // mCtlStateIcon
            // 
            this.mCtlStateIcon.ImageStream = ((ImageListStreamer)(resources.GetObject("mCtlStateIcon.ImageStream")));
            this.mCtlStateIcon.TransparentColor = Color.Transparent;
            this.mCtlStateIcon.Images.SetKeyName(0, "stIcoLnk.png");
            this.mCtlStateIcon.Images.SetKeyName(1, "stIcoSnd.png");
            this.mCtlStateIcon.Images.SetKeyName(2, "stIcoRcv.png");
            // 
            // ACLView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mCtlPanel);
            this.Name = "ACLView";
            this.Size = new Size(521, 214);
            this.mCtlPanel.ResumeLayout(false);
            this.mCtlCmGroup.ResumeLayout(false);
            this.mCtlCmMcl.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        #endregion


        #region DELEGATED METHODS WRAPPER 


        /// <summary>
        /// Signatures used to register WriteConfig and LoadConfig with AppModel. Both take the path
        /// that seeds the file dialog.
        /// </summary>
        public delegate void WriteConfigDlg(string path);
        public delegate void LoadConfigDlg(string path);


        #endregion
    }
}
