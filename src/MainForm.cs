/*
 * The main editor window for a custom card. On Load it reads lookup lists from a sectioned text
 * data file, then turns every field edit into a UiDataClass snapshot and rebuilds a quarter-size
 * preview on a background task. RefreshDisplayImage is the single gate for preview builds: it
 * skips a snapshot equal to the last one unless _forceRefresh is set, and does nothing while
 * _isLoadingFromFile is true. The Save Image button builds the full image plus a two-page PDF on
 * another task and re-enables itself through SaveCompleted. The File menu writes the snapshot's
 * file string to a card file and reads one back into the controls through PopulateUisFromSave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Heroscape_Custom_Card
{
    public partial class MainForm : Form
    {
        #region private members
        /// <summary>
        /// LoadData creates these lookup lists anew on each call. _valkyries fills the combo box in
        /// LoadUi, and the other three are shown in DataSelectorForm windows.
        /// </summary>
        private List<Valkyrie> _valkyries;
        private List<Species> _species;
        private List<Personality> _personalities;
        private List<CharClass> _charClasses;

        /// <summary>
        /// Holds the card's abilities. BuildUiStruct passes it to each snapshot, and
        /// PopulateUisFromSave replaces it with the builder of the loaded card.
        /// </summary>
        private AbilityBuilder _abilityBuilderClass = new AbilityBuilder();
        /// <summary>
        /// Set by buttonEditAbility_Click and cleared by ClearAbilityUi. While it is true, the Add
        /// button replaces _editedAbility instead of adding a new ability.
        /// </summary>
        private bool _isEditingAbility;
        private SpecialAbility _editedAbility;

        /// <summary>
        /// Only preview builds use this builder, and only inside _imgBuildLock. BuildImageToSave
        /// creates its own ImageBuilder and does not take the lock.
        /// </summary>
        private readonly ImageBuilder _imageBuilder = new ImageBuilder(Program.ApplicationPath);
        /// <summary>
        /// The last snapshot handed to a preview build. RefreshDisplayImage compares each new
        /// snapshot against it to skip repeated builds.
        /// </summary>
        private UiDataClass _lastUiDataClass = new UiDataClass();
        /// <summary>
        /// Preview tasks lock on this object, so they run one at a time and only one task writes
        /// _displayImage at once.
        /// </summary>
        private object _imgBuildLock;
        /// <summary>
        /// The full-size image from the current preview build. It is disposed inside the lock as
        /// soon as the scaled copy exists.
        /// </summary>
        private Bitmap _displayImage;
        /// <summary>
        /// Makes the next RefreshDisplayImage build even when the snapshot compares equal. It is
        /// set after ability changes and loads, and cleared once a build is queued.
        /// </summary>
        private bool _forceRefresh;
        /// <summary>
        /// While this is true, RefreshDisplayImage returns at once, so setting controls during a
        /// load (which fires combo events) starts no builds. PopulateUisFromSave clears it before
        /// its final refresh.
        /// </summary>
        private bool _isLoadingFromFile;
        #endregion

        /// <summary>
        /// Tracks which section of data.hs LoadData is reading. NOT_SET holds until the first
        /// header line is reached.
        /// </summary>
        public enum DataType
        {
            Classes,
            Personalities,
            Species,
            Valkyries,
            NOT_SET
        }

        #region Form Actions
        /// <summary>
        /// The card is loaded on Load, after MainForm_Load (subscribed first, by
        /// InitializeComponent) has filled the data lists and the valkyrie combo.
        /// </summary>
        public MainForm(string cardFilePath)
        {
            InitializeComponent();
            _imgBuildLock = new object();
            // This handler is added after the MainForm_Load handler that InitializeComponent
            // attaches, so it runs second.
            Load += (sender, e) => LoadCard(cardFilePath);
        }

        public MainForm()
        {
            InitializeComponent();
            // _imgBuildLock has no initializer at its declaration, so any new constructor must
            // create it before a preview build locks on it.
            _imgBuildLock = new object();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Shown only while a save is running: buttonSave_Click shows it and SaveCompleted
            // hides it.
            labelBuilding.Visible = false;
            // LoadData must come first, because LoadUi reads _valkyries.
            LoadData();
            LoadUi();
        }

        #endregion

        #region Data File

        private void LoadUi()
        {
            // Clearing first keeps a repeated call from adding duplicates. The items are the
            // Valkyrie objects themselves: BuildUiStruct casts SelectedItem back to Valkyrie, and
            // PopulateUisFromSave matches items by ToString.
            comboBoxValkyrie.Items.Clear();
            foreach (var valkyrie in _valkyries)
            {
                comboBoxValkyrie.Items.Add(valkyrie);
            }
        }

        /// <summary>
        /// Reads data.hs one line at a time as ASCII. A header line switches the section, and every
        /// other line goes to the constructor of that section's type. For example, the lines
        /// "[SPECIES]", "Elf", "[CLASSES]", "Wizard" produce one Species built from "Elf" and one
        /// CharClass built from "Wizard". Blank lines are not skipped and reach the constructors
        /// too.
        /// </summary>
        private void LoadData()
        {
            // Lines that come before the first section header are ignored, because section is still
            // NOT_SET.
            var section = DataType.NOT_SET;
            _valkyries = new List<Valkyrie>();
            _species = new List<Species>();
            _personalities = new List<Personality>();
            _charClasses = new List<CharClass>();
            try
            {
                // The path is built by plain concatenation, so Program.ApplicationPath must end
                // with a directory separator.
                var sr = new StreamReader(Program.ApplicationPath + "data.hs", Encoding.ASCII);
                try
                {

                    string nextLine;
                    do
                    {
                        nextLine = sr.ReadLine();

                        if (nextLine == null)
                        {
                            break;
                        }
                        switch (nextLine)
                        {
                            case "[CLASSES]":
                                section = DataType.Classes;
                                // In a do-while loop, continue jumps to the loop condition, which
                                // is true for a non-null header. The header line is therefore
                                // never passed to a constructor.
                                continue;
                            case "[PERSONALITIES]":
                                section = DataType.Personalities;
                                continue;
                            case "[SPECIES]":
                                section = DataType.Species;
                                continue;
                            case "[VALKYRIES]":
                                section = DataType.Valkyries;
                                continue;
                        }
                        switch (section)
                        {
                            case DataType.Classes:
                                _charClasses.Add(new CharClass(nextLine));
                                break;
                            case DataType.Personalities:
                                _personalities.Add(new Personality(nextLine));
                                break;
                            case DataType.Species:
                                _species.Add(new Species(nextLine));
                                break;
                            case DataType.Valkyries:
                                _valkyries.Add(new Valkyrie(nextLine));
                                break;
                        }

                    } while (nextLine != null);
                }
                catch (Exception)
                {
                    // Rethrowing lets the finally block close the reader and then sends the
                    // failure to the outer catch.
                    throw;
                }
                finally
                {
                    sr.Close();
                }
            }
            catch (Exception)
            {
                // Every failure ends here with this same message, including a missing file or a
                // constructor throwing on a bad line. The lists were created before the try, so
                // LoadUi still gets non-null lists, possibly partly filled, after this method
                // returns.
                MessageBox.Show("No Data File. Closing Application");
                Application.Exit();

            }
        }

        #endregion

        #region Fields

        #region Valkyrie
        private void comboBoxValkyrie_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleValkyrieChanged();

        }

        private void HandleValkyrieChanged()
        {
            // An index of -1 means nothing is selected, and then no build starts.
            if (comboBoxValkyrie.SelectedIndex > -1)
            {
                RefreshDisplayImage();
            }
        }
        #endregion 

        #region Rarity

        private void comboBoxRarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleRarityChanged();
        }

        private void HandleRarityChanged()
        {
            if (comboBoxRarity.SelectedIndex > -1)
            {
                RefreshDisplayImage();
            }
        }
        #endregion

        #region Display Image

        private void RefreshDisplayImage()
        {
            var data = BuildUiStruct();
            if (_isLoadingFromFile)
            {
                return;
            }
            // If no field has changed since the last build, the method returns here, unless an
            // ability change or a load has set _forceRefresh.
            if (_lastUiDataClass.IsSameData(data) && (!_forceRefresh)) return;
            _forceRefresh = false;
            // The snapshot is recorded before the task runs. An identical call made while the
            // build is still in progress is therefore skipped as well.
            _lastUiDataClass = data;
            // This Task constructor passes data as the object argument of BuildDisplayImage. The
            // task runs on the thread pool, so several queued builds wait on _imgBuildLock in
            // turn.
            new Task(BuildDisplayImage, data).Start();
        }


        private void BuildDisplayImage(object data)
        {
            lock (_imgBuildLock)
            {
                var uiData = data as UiDataClass;
                _displayImage = _imageBuilder.BuildDisplayImage(uiData);
                // The Bitmap(Image, int, int) constructor makes a scaled copy, so the full image
                // can be disposed below while the preview still waits for the UI thread. For
                // example, a 2000 by 2800 build gives a 500 by 700 preview, using integer
                // division.
                var preview = new Bitmap(_displayImage, _displayImage.Size.Width / 4, _displayImage.Size.Height / 4);
                // Controls may only be changed on the UI thread. The preview it replaces is
                // disposed there.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // CenterImage replaces the designer's StretchImage, so the preview is drawn at
                    // its own size and centred.
                    pictureBoxBuiltCard.SizeMode = PictureBoxSizeMode.CenterImage;
                    var previous = pictureBoxBuiltCard.Image;
                    pictureBoxBuiltCard.Image = preview;
                    previous?.Dispose();
                }));
                _displayImage.Dispose();
            }

        }

        /// <summary>
        /// Reads control values, so it must run on the UI thread; both methods that start tasks
        /// build the snapshot first and pass it in. With nothing selected, the valkyrie defaults to
        /// "Aquilla" and the rarity to "COMMON". Numeric fields that fail to parse become 0.
        /// </summary>
        private UiDataClass BuildUiStruct()
        {
            var uiData = new UiDataClass
            {
                Name1 = UIName1.Text,
                Name2 = UIName2.Text,
                ValkyrieName = comboBoxValkyrie.SelectedIndex > -1 ? ((Valkyrie) comboBoxValkyrie.SelectedItem).DataName : "Aquilla",
                SpeciesName = UISpecies.Text,
                ClassName = UIClass.Text,
                PersonalityName = UIPersonality.Text,
                BuiltSize = BuildSizeString(),
                Life = GetIntFromUi(UILife),
                Move = GetIntFromUi(UIMove),
                Range = GetIntFromUi(UIRange),
                Attack = GetIntFromUi(UIAttack),
                Defense = GetIntFromUi(UIDefense),
                Points = GetIntFromUi(UIPoints),
                AbilityBuilderClass = _abilityBuilderClass,
                PathToCharacterImage = UILoadCharacterImage.Text,
                PathToCharacterSilhouette = UILoadCharacterSilhouette.Text,
                RarityName = comboBoxRarity.SelectedIndex > -1 ? comboBoxRarity.SelectedItem.ToString() : "COMMON"
            };
            return uiData;
        }

        private void UIName1_Leave(object sender, EventArgs e)
        {
            RefreshDisplayImage();
        }

        private void UIName2_Leave(object sender, EventArgs e)
        {
            RefreshDisplayImage();
        }

        #endregion

        private void UISpecies_Leave(object sender, EventArgs e)
        {
            RefreshDisplayImage();
        }

        /// <summary>
        /// The selector is modeless. Each click creates a new form with its own subscription, and
        /// the field changes only when that form raises DataSelectedEvent.
        /// </summary>
        private void buttonSpecies_Click(object sender, EventArgs e)
        {
            var selector = new DataSelectorForm(_species);
            selector.DataSelectedEvent += SpeciesSelectedEvent;
            selector.Show();
        }

        private void SpeciesSelectedEvent(DataBase dataPoint)
        {
            // DataName, not ToString, fills the box. BuildUiStruct later reads the box text back
            // as the name.
            UISpecies.Text = dataPoint.DataName;
            RefreshDisplayImage();
        }

        private void buttonClass_Click(object sender, EventArgs e)
        {
            var selector = new DataSelectorForm(_charClasses);
            selector.DataSelectedEvent += ClassSelectedEvent;
            selector.Show();
        }

        private void ClassSelectedEvent(DataBase dataPoint)
        {
            UIClass.Text = dataPoint.DataName;
            RefreshDisplayImage();
        }

        private void buttonPersonality_Click(object sender, EventArgs e)
        {
            var selector = new DataSelectorForm(_personalities);
            selector.DataSelectedEvent += PersonalitySelectedEvent;
            selector.Show();
        }

        private void PersonalitySelectedEvent(DataBase dataPoint)
        {
            UIPersonality.Text = dataPoint.DataName;
            RefreshDisplayImage();
        }
        private void UISize_Leave(object sender, EventArgs e)
        {
            int value;
            // Follows the same rule as VerifyIntUi: text that is not an integer, including empty
            // text, becomes "0" before the refresh.
            if (!int.TryParse(UISize.Text, out value))
            {
                UISize.Text = "0";
            }
            RefreshDisplayImage();
        }

        /// <summary>
        /// Turns the size number into a category plus the number: 8 and up is HUGE, 6 or 7 is
        /// LARGE, 4 or 5 is MEDIUM, and anything else is SMALL. For example "5" gives "MEDIUM 5",
        /// and "abc" or "-2" gives "SMALL 0" or "SMALL -2". PopulateUisFromSave splits this string
        /// on its single space to recover the number.
        /// </summary>
        private string BuildSizeString()
        {
            int size = 0;
            int.TryParse(UISize.Text, out size);
            if (size >= 8)
                return ("HUGE " + size.ToString());
            if (size >= 6)
                return ("LARGE " + size.ToString());
            if (size >= 4)
                return ("MEDIUM " + size.ToString());
            return ("SMALL " + size.ToString());

        }

        private void UIPoints_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UIPoints);
        }

        private void UIDefense_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UIDefense);
        }

        private void UIAttack_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UIAttack);
        }

        private void UIRange_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UIRange);
        }

        private void UIMove_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UIMove);
        }

        private void UILife_Leave(object sender, EventArgs e)
        {
            VerifyIntUi(UILife);
        }

        /// <summary>
        /// Shared by the stat boxes' Leave handlers. Text that fails int.TryParse, such as "3a" or
        /// "", is replaced with "0", and the preview refreshes in every case.
        /// </summary>
        private void VerifyIntUi(TextBox ui)
        {
            int value;
            if (!int.TryParse(ui.Text, out value))
            {
                ui.Text = "0";
            }
            RefreshDisplayImage();
        }

        private int GetIntFromUi(TextBox ui)
        {
            // TryParse sets value to 0 on failure, so text that Leave has not yet corrected still
            // reads as 0 here.
            int value = 0;
            int.TryParse(ui.Text, out value);
            return value;
        }


        private void buttonAddAbility_Click(object sender, EventArgs e)
        {
            if (UIAbilityName.Text != "" && UIAbilityDetails.Text != "")
            {
                // In edit mode the chosen ability is replaced in place; otherwise the new ability
                // is appended.
                if (_isEditingAbility)
                {
                    _abilityBuilderClass.ReplaceAbility(_editedAbility, UIAbilityName.Text, UIAbilityDetails.Text);
                }
                else
                {
                    _abilityBuilderClass.AddAbility(UIAbilityName.Text, UIAbilityDetails.Text);

                }
                UpdateAbilitiesListbox();
                ClearAbilityUi();
                // Forcing the refresh makes the preview rebuild even if IsSameData treats the
                // snapshots as equal after an ability change.
                _forceRefresh = true;
                RefreshDisplayImage();
            }
            else
            {
                MessageBox.Show("Required Information Missing");
            }
        }

        private void ClearAbilityUi()
        {
            _isEditingAbility = false;
            UIAbilityName.Text = "";
            UIAbilityDetails.Text = "";
            buttonAddAbility.Text = "Add Ability";
        }

        private void UpdateAbilitiesListbox()
        {
            listBoxAbilities.Items.Clear();
            foreach (var ability in _abilityBuilderClass.Abilities)
            {
                listBoxAbilities.Items.Add(ability);
            }
        }
        private void buttonEditAbility_Click(object sender, EventArgs e)
        {
            // Editing only copies the ability into the fields. The builder and the list change
            // only when the renamed Save button is clicked.
            if (listBoxAbilities.SelectedIndex > -1)
            {
                _isEditingAbility = true;
                _editedAbility = listBoxAbilities.SelectedItem as SpecialAbility;
                DisplayAbility(_editedAbility);
            }
        }

        private void DisplayAbility(SpecialAbility ability)
        {
            UIAbilityName.Text = ability.AbilityName;
            UIAbilityDetails.Text = ability.AbilityDetails;
            buttonAddAbility.Text = "Save Ability";

        }

        private void buttonClearAbility_Click(object sender, EventArgs e)
        {
            _isEditingAbility = false;
            ClearAbilityUi();
        }

        /// <summary>
        /// Removing an ability also cancels any edit in progress, through ClearAbilityUi.
        /// </summary>
        private void buttonDeleteAbility_Click(object sender, EventArgs e)
        {
            if (listBoxAbilities.SelectedIndex > -1)
            {
                var ability = listBoxAbilities.SelectedItem as SpecialAbility;
                _abilityBuilderClass.RemoveAbility(ability);
                UpdateAbilitiesListbox();
                ClearAbilityUi();
                _forceRefresh = true;
                RefreshDisplayImage();
            }
        }

        private void buttonLoadCharacterImage_Click(object sender, EventArgs e)
        {
            // The dialog has no filter, so any file can be picked. Only the path is stored, in the
            // text box that BuildUiStruct reads.
            var openDialog = new OpenFileDialog()
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            };
            var result = openDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                UILoadCharacterImage.Text = openDialog.FileName;
                RefreshDisplayImage();
            }
        }

        private void buttonLoadCharacterSilhouette_Click(object sender, EventArgs e)
        {
            var openDialog = new OpenFileDialog()
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            };
            var result = openDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                UILoadCharacterSilhouette.Text = openDialog.FileName;
                RefreshDisplayImage();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The button stays disabled until SaveCompleted runs, so the button can start only one
            // save at a time.
            buttonSave.Enabled = false;
            labelBuilding.Visible = true;
            SaveDisplayImage();
        }

        private void SaveDisplayImage()
        {
            var data = BuildUiStruct();
            new Task(BuildImageToSave, data).Start();
        }

        private void SaveCompleted()
        {
            // Runs on the save task first, then again on the UI thread through BeginInvoke, where
            // the control changes are allowed.
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(SaveCompleted));
                return;
            }
            buttonSave.Enabled = true;
            labelBuilding.Visible = false;
        }

        /// <summary>
        /// Runs on the thread pool. It writes two files under Program.ApplicationPath, both named
        /// from GetSaveNameNoExtension: a .png of the card and a .pdf whose pages are the card
        /// image and then back.png.
        /// </summary>
        private void BuildImageToSave(object data)
        {
            var uiData = data as UiDataClass;
            if (uiData == null) return;
            try
            {
                var imgBuilder = new ImageBuilder(Program.ApplicationPath);
                using (var img = imgBuilder.BuildDisplayImage(uiData))
                using (var back = new Bitmap(Program.ImagePath + "back.png"))
                {
                    img.Save(Program.ApplicationPath + uiData.GetSaveNameNoExtension() + ".png");
                    var pdfHelper = new PdfHelper();
                    pdfHelper.AddImagePage(img);
                    pdfHelper.AddImagePage(back);
                    pdfHelper.Save(Program.ApplicationPath + uiData.GetSaveNameNoExtension() + ".pdf");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Occured While Saving :" + e.Message);
            }
            finally
            {
                // The finally block re-enables the button and hides the label even when the build
                // or a write fails.
                SaveCompleted();
            }
        }

        private void UILoadCharacterImage_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is used. DragEnter sets Link only for file drops; for
            // any other data the effect stays None and no drop arrives.
            var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (filePaths.Any())
            {
                UILoadCharacterImage.Text = filePaths[0];
                RefreshDisplayImage();
            }
        }

        private void UILoadCharacterImage_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        private void UILoadCharacterSilhouette_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        private void UILoadCharacterSilhouette_DragDrop(object sender, DragEventArgs e)
        {
            var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (filePaths.Any())
            {
                UILoadCharacterSilhouette.Text = filePaths[0];
                RefreshDisplayImage();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog writes nothing.
            var saveDialog = new SaveFileDialog()
            {
                InitialDirectory = Program.SavedCardsPath,
                Filter = "Heroscape Card | *.hscard"
            };
            var result = saveDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            SaveCurrentCard(saveDialog.FileName);


        }

        private void SaveCurrentCard(string filePath)
        {
            FileStream currentStream = null;
            var data = BuildUiStruct();
            // Image copying happens only when both image paths are set and the target folder is
            // not the saved cards folder. Then both images are copied into Program.SavedCardsPath,
            // and the snapshot, not the text boxes, is pointed at the copies that this card file
            // records.
            if (data.PathToCharacterImage != "" && data.PathToCharacterSilhouette != "" && !IsFilePathSavedCardsDirectory(filePath))
            {
                var characterImageFileInfo = new FileInfo(data.PathToCharacterImage);
                var characterSilhouetteFileInfo = new FileInfo(data.PathToCharacterSilhouette);
                var newImgPath = CorrectAndCopyImgFile(characterImageFileInfo, data);
                if (newImgPath != "")
                {
                    data.PathToCharacterImage = newImgPath;
                }

                var newSilhouettePath = CorrectAndCopySilhouetteFile(characterSilhouetteFileInfo, data);
                if (newSilhouettePath != "")
                {
                    data.PathToCharacterSilhouette = newSilhouettePath;
                }

            }
            try
            {
                // File.Create overwrites an existing file at this path.
                currentStream = File.Create(filePath);
                var writer = new StreamWriter(currentStream);
                writer.WriteLine(data.ToFileString());
                writer.Flush();
                writer.Close();
            }
            catch (Exception e) {
                MessageBox.Show("Error Occured While Saving :" + e.Message);
            }
            finally
            {
                if (currentStream != null)
                {
                    currentStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies the image under the name from GetImgSaveName. It returns "" when the copy fails
        /// or when the source file name already equals the new name; in both cases the caller keeps
        /// the original path.
        /// </summary>
        private string CorrectAndCopyImgFile(FileInfo fileInfo, UiDataClass uiData)
        {
            var newImgName = uiData.GetImgSaveName(fileInfo.Extension);
            if (!CopyImgFile(uiData.PathToCharacterImage, Program.SavedCardsPath + newImgName)) return "";
            if (fileInfo.Name != newImgName)
                return (Program.SavedCardsPath + newImgName);
            return ("");
        }

        private string CorrectAndCopySilhouetteFile(FileInfo fileInfo, UiDataClass uiData)
        {
            // Follows the same rules as CorrectAndCopyImgFile, with the name taken from
            // GetSilhouetteSaveName.
            var newImgName = uiData.GetSilhouetteSaveName(fileInfo.Extension);
            if (!CopyImgFile(uiData.PathToCharacterSilhouette, Program.SavedCardsPath + newImgName)) return "";
            if (fileInfo.Name != newImgName)
                return (Program.SavedCardsPath + newImgName);
            return ("");
        }

        private bool CopyImgFile(string source, string destination)
        {
            // A file is never copied onto itself: under Mono that empties it before failing.
            if (Path.GetFullPath(source) == Path.GetFullPath(destination)) return false;
            try
            {
                // Overwrite is true, so an earlier copy with the same name is replaced. Any error
                // during the copy returns false.
                File.Copy(source, destination, true);
            }
            catch
            {
                return false;
            }
            return true;
        }

        private bool IsFilePathSavedCardsDirectory(string filePath)
        {
            var fileInfo = new FileInfo(filePath);
            // DirectoryName has no trailing separator and SavedCardsPath has one.
            return (fileInfo.DirectoryName + Path.DirectorySeparatorChar == Program.SavedCardsPath);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before the dialog opens. Cancel and any exception reset it, and
                // on success PopulateUisFromSave clears it.
                _isLoadingFromFile = true;
                var loadDialog = new OpenFileDialog()
                {
                    InitialDirectory = Program.SavedCardsPath,
                    Filter = "Heroscape Card | *.hscard"
                };
                var result = loadDialog.ShowDialog();
                if (result != DialogResult.OK)
                {
                    _isLoadingFromFile = false;
                    return;
                }
                LoadCard(loadDialog.FileName);
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to load File");
                _isLoadingFromFile = false;
            }
        }

        private void LoadCard(string filePath)
        {
            // FileMode.Open throws when the file is missing. From the Load menu that exception is
            // caught and reported; from the constructor's Load handler it is not caught here.
            var fileStream = new FileStream(filePath, FileMode.Open);
            // The reader closes the file also when the card fails to parse.
            using (var fileReader = new StreamReader(fileStream))
            {
                var stringBuilder = new StringBuilder();
                while (!fileReader.EndOfStream)
                {
                    // ReadLine drops the line breaks, and the lines are joined with no separator.
                    // For example, a file holding "a" and "b" on two lines yields "ab".
                    stringBuilder.Append(fileReader.ReadLine());
                }
                PopulateUisFromSave(new UiDataClass(stringBuilder.ToString()));
            }

        }

        private void PopulateUisFromSave(UiDataClass uiDataClass)
        {
            UIName1.Text = uiDataClass.Name1;
            UIName2.Text = uiDataClass.Name2;
            // A combo item is selected only if its ToString equals the saved name. With no match,
            // the earlier selection stays.
            foreach (var item in comboBoxValkyrie.Items.Cast<object>().Where(item => item.ToString() == uiDataClass.ValkyrieName))
            {
                comboBoxValkyrie.SelectedItem = item;
            }

            UISpecies.Text = uiDataClass.SpeciesName;

            foreach (var item in comboBoxRarity.Items.Cast<object>().Where(item => item.ToString() == uiDataClass.RarityName))
            {
                comboBoxRarity.SelectedItem = item;
            }

            UIClass.Text = uiDataClass.ClassName;
            UIPersonality.Text = uiDataClass.PersonalityName;

            var sizeArray = uiDataClass.BuiltSize.Split(' ');
            // "MEDIUM 5" splits into two parts and UISize gets "5". Any other shape leaves UISize
            // unchanged.
            if (sizeArray.Count() == 2)
            {
                UISize.Text = sizeArray[1];
            }
            UILife.Text = uiDataClass.Life.ToString();
            UIMove.Text = uiDataClass.Move.ToString();
            UIRange.Text = uiDataClass.Range.ToString();
            UIAttack.Text = uiDataClass.Attack.ToString();
            UIDefense.Text = uiDataClass.Defense.ToString();
            UIPoints.Text = uiDataClass.Points.ToString();
            listBoxAbilities.Items.Clear();
            // Later ability edits go into the loaded builder, because it replaces the current one.
            _abilityBuilderClass = uiDataClass.AbilityBuilderClass;
            foreach (var ability in uiDataClass.AbilityBuilderClass.Abilities)
            {
                listBoxAbilities.Items.Add(ability);
            }
            UILoadCharacterImage.Text = uiDataClass.PathToCharacterImage;
            UILoadCharacterSilhouette.Text = uiDataClass.PathToCharacterSilhouette;
            // The flag is cleared and a build forced only after every control is set, so one
            // preview reflects the whole card.
            _isLoadingFromFile = false;
            _forceRefresh = true;
            RefreshDisplayImage();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A default UiDataClass resets the fields through the same path as a load. A combo
            // whose default name matches no item keeps its current selection.
            PopulateUisFromSave(new UiDataClass());
        }

        private void UILoadCharacterImage_Leave(object sender, EventArgs e)
        {
            // An empty path triggers no refresh, so clearing this box does not change the preview.
            if (UILoadCharacterImage.Text != "")
            {
                RefreshDisplayImage();
            }
        }

        private void UILoadCharacterSilhouette_Leave(object sender, EventArgs e)
        {
            if (UILoadCharacterSilhouette.Text != "")
                RefreshDisplayImage();
        }



        #endregion

        private void buttonCalculatePoints_Click(object sender, EventArgs e)
        {
            CalculatePoints();
        }

        private void CalculatePoints()
        {
            var uiData = BuildUiStruct();
            // The computed points replace whatever was typed, and the refresh then puts the new
            // value on the preview.
            UIPoints.Text = uiData.CalculatePoints();
            RefreshDisplayImage();
        }
    }
}
