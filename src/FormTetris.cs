/*
 * Runs a falling-block game on a 16-by-10 board. Matrice records only cells of landed pieces,
 * while the piece in play exists only as background colours in dgvGioco. Play starts a countdown,
 * then tmr drives each step: clear full rows, erase and repaint the piece one row lower, and copy
 * it into Matrice when something lies beneath. Keys A, D and R shift or turn it between ticks,
 * each gated by a flag that a one-shot timer sets again. Drawing, erasing, collision checks and
 * locking all read the shared x, y, Figura and Rot, so their per-pose offsets must agree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetris
{
    public partial class FormTetris : Form
    {
        /// <summary>
        /// Board size in rows and columns. Matrice, the grid builders and many bounds checks use
        /// these, but several offsets elsewhere (x == 8, x == 9, Next(1, 8), Matrice[2, C]) are
        /// literals that assume 10 columns and this spawn height, so they would not follow a change
        /// here.
        /// </summary>
        const int MaxRighe = 16, MaxColonne = 10;

        /// <summary>
        /// Indexed [row, column], the reverse of the dgvGioco[column, row] indexer used for
        /// painting. Holds 1 for a landed cell and 0 otherwise; the falling piece is written here
        /// only when it locks, so every collision check reads settled cells only.
        /// </summary>
        int [,] Matrice = new int[MaxRighe, MaxColonne];
        /// <summary>
        /// Chooses the spawn column. Both calls, Next(1, MaxColonne - 2) and Next(1, 8), yield 1 to
        /// 7 because the upper bound is exclusive, so a three-wide pose spawned at x = 7 still ends
        /// at column 9.
        /// </summary>
        Random CoordinataX = new System.Random();
        /// <summary>
        /// Chooses piece kinds with Next(0, 5), giving 0 to 4, one value for each Figura case in
        /// the drawing and collision switches.
        /// </summary>
        Random Figure = new System.Random();

        /// <summary>
        /// x and y are the piece's reference column and row. After each drop y is one past the row
        /// the pose was drawn at, so FiguraNMovimento(x, y) finds the cells last painted by
        /// FiguraNMovimentoAvanti(x, y - 1). FiguraDGV is the queued piece shown in the preview,
        /// Figura the falling one, Rot its pose 0 to 4, Numero the countdown step, Tempo seconds
        /// played, Gioca the number of Play clicks since the last reset.
        /// </summary>
        int x, y, FiguraDGV, Figura, Rot, Numero = 0, Tempo, Score, Gioca;
        /// <summary>
        /// Movimento and Rotazione are permits cleared when the piece shifts or turns and set again
        /// by tmrMovimento (25 ms) and tmrRotazione (275 ms). Ferma is true only while a game runs:
        /// from the end of the countdown until Finito.
        /// </summary>
        bool Movimento, Rotazione, Sotto, Ferma;

        public FormTetris()
        {
            // Creates the controls and wires the timer, key and button handlers from the designer
            // part; the two grids get their rows and columns only later, in FormTetris_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Grid rows and columns are built in code, not in the designer, so Finito and Numeri can
        /// wipe a grid by clearing it and calling the same builder again.
        /// </summary>
        private void FormTetris_Load(object sender, EventArgs e)
        {
            DataGridViewCreazione(ref dgvGioco); //Creazione DGV Gioco
            DataGridView2Creazione(ref dgvProssimaFigura); //Creazione DGV Prossima Figura
        }

        /// <summary>
        /// Handles A and D (shift), S and W (drop speed) and R (rotate). KeyPreview is set in the
        /// designer, so the form sees these keys before the buttons do. A shift or turn only erases
        /// the piece and changes x, y or Rot; nothing is repainted here. The next tmr tick draws
        /// the piece at its new place one row lower, which is why the free-cell checks read rows y
        /// and up, where the piece will next be drawn, and not the rows it occupies now.
        /// </summary>
        private void FormTetris_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys values for letters equal the uppercase character codes (Keys.A is 65), so this
            // yields 'A' whether or not Shift or Caps Lock is on. Codes 65 to 90 are letters only,
            // so no other key reaches the letter cases.
            char a = Convert.ToChar(e.KeyCode);

            switch (a)
            {
                // Shift left. Each branch checks that the column left of the pose stays on the
                // board and is free in Matrice in the rows that column will fill, then erases the
                // pose, decrements x and blocks further shifts until tmrMovimento ticks.
                case 'A':
                    // Checks read Matrice[y, ...], so y must stay below MaxRighe. Movimento
                    // enforces the 25 ms gap between shifts, and Ferma ignores the key during the
                    // countdown or when no game runs.
                    if (y > 0 && y < MaxRighe && Movimento && Ferma)
                        switch (Figura)
                        {
                            // Figura 0, yellow, four cells. Rot 0 and 4 put three cells in row y
                            // with one above at column x. Rot 1 is a column at x + 1 with a foot
                            // at x in row y. Rot 2 lies three wide two rows up, with a cell below
                            // its right end. Rot 3 is a column at x + 1 with a cap at x + 2 on
                            // top.
                            case 0:
                                switch (Rot)
                                {
                                    // Rot 0 fills column x in both of its rows, so both cells just
                                    // left of it are checked.
                                    case 0:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            // Clearing the permit first means repeated key events
                                            // do nothing until tmrMovimento sets it again, 25 ms
                                            // later.
                                            Movimento = false;
                                            // Erasing must use the old x, so it comes before x
                                            // changes; the piece then stays invisible until the
                                            // next tmr tick repaints it.
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura0
                                            // tmrMovimento is one-shot: its Tick handler sets
                                            // Movimento and stops the timer.
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    // Rot 1 reaches column x only with its foot in row y, so one
                                    // cell is checked.
                                    case 1:
                                        if (x > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        // Rot 3 leaves column x empty and uses only columns x + 1
                                        // and x + 2, so x + 1 > 0 lets x go down to -1. The
                                        // checked column x becomes the pose's new left column.
                                        if (x + 1 > 0 && Matrice[y, x] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    // Rot 4 is drawn like Rot 0, so it uses the Rot 0 check.
                                    default:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            // Figura 1, red, three cells, always inside the two-by-two box of
                            // columns x and x + 1, rows y - 1 and y. Each Rot leaves a different
                            // corner empty: Rot 0 top left, 1 bottom left, 2 bottom right, 3 top
                            // right. So the left check reads only the rows where column x is
                            // filled.
                            case 1:
                                switch (Rot)
                                {
                                    case 0:
                                        if (x > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        if (x > 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            // Figura 2, blue, four cells. Rot 0 is three in row y with one above
                            // the middle, Rot 2 three in row y - 1 with one below the middle, and
                            // Rot 1 and 3 a column at x + 1 with a side cell in row y - 1 at x or
                            // x + 2.
                            case 2:
                                switch (Rot)
                                {
                                    case 0:
                                        if (x > 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        // Moving Rot 1 left puts its column into column x, where
                                        // rows y and y - 2 become newly filled (row y - 1 held the
                                        // side cell), and its side cell into x - 1, row y - 1.
                                        if (x > 0 && Matrice[y, x] == 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x > 0 && Matrice[y, x] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        // As with Figura 0, Rot 3 leaves column x empty, so x may
                                        // reach -1 here.
                                        if (x + 1 > 0 && Matrice[y, x] == 0 && Matrice[y - 1, x] == 0 && Matrice[y - 2, x] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x > 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            // Figura 3, violet, a straight bar of three. Rot 0 and 2 stand upright
                            // in column x over rows y - 2 to y. Rot 1 and 3 lie in row y - 1
                            // across columns x - 1 to x + 1, so x is the middle cell.
                            case 3:
                                switch (Rot)
                                {
                                    case 0:
                                        // The upright bar fills three rows of column x, so all
                                        // three cells to its left are checked.
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        // The lying bar reaches column x - 1, so x - 1 > 0 allows
                                        // the move only from x = 2 or more. For example, x = 2
                                        // moves to 1, leaving the left end at column 0, while x =
                                        // 1 is refused.
                                        if (x - 1 > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x - 1 > 0 && Matrice[y, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0 && Matrice[y - 2, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x--; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            // Figura 4, a green two-by-two square, has one pose, so Rot is not
                            // consulted.
                            case 4:
                                if (x > 0 && Matrice[y, x - 1] == 0 && Matrice[y - 1, x - 1] == 0) //Movimento a sinistra verso prima cella libera
                                {
                                    Movimento = false;
                                    Figura4Movimento(x, y); //Cancellazione Figura4 Posizione Iniziale
                                    x--; //Modifico la posizione x della Figura4
                                    tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                }
                                break;
                        }
                        break;
                // Shift right, mirroring the left case. The bound keeps the pose's rightmost
                // column at 9 or less after x++, and the check reads the column just beyond that
                // rightmost column.
                case 'D':
                    if (y > 0 && y < MaxRighe && Movimento && Ferma)
                        switch (Figura)
                        {
                            case 0:
                                switch (Rot)
                                {
                                    case 0:
                                        // A three-wide pose uses x < 7. For example, x = 6 moves
                                        // to 7, whose cells reach column 9.
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        // Rot 1 spans only columns x and x + 1, so it may move one
                                        // column further, up to x = 8.
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura0
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            case 1:
                                // For Figura 1 the check reads column x + 2 in the rows where
                                // column x + 1 is filled: both rows for Rot 0 and 1, row y - 1 for
                                // Rot 2, and row y for Rot 3.
                                switch (Rot)
                                {
                                    case 0:
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x < MaxColonne - 2 && Matrice[y - 1, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura1
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            case 2:
                                switch (Rot)
                                {
                                    case 0:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        // Rot 1's column at x + 1 spans three rows, so all three
                                        // cells to its right are checked, and the pose may reach x
                                        // = 8.
                                        if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 2] == 0 && Matrice[y - 2, x + 2] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x < MaxColonne - 3 && Matrice[y, x + 3] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura2
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            case 3:
                                switch (Rot)
                                {
                                    case 0:
                                        // The upright bar is one column wide, so x may reach 9.
                                        if (x < MaxColonne - 1 && Matrice[y, x + 1] == 0 && Matrice[y - 1, x + 1] == 0 && Matrice[y - 2, x + 1] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 1:
                                        // The lying bar's right end is x + 1, so x stops at 8.
                                        if (x < MaxColonne - 2 && Matrice[y, x + 1] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 2:
                                        if (x < MaxColonne - 1 && Matrice[y, x + 1] == 0 && Matrice[y - 1, x + 1] == 0 && Matrice[y - 2, x + 1] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    case 3:
                                        if (x < MaxColonne - 2 && Matrice[y, x + 1] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                    default:
                                        if (x < MaxColonne - 1 && Matrice[y, x + 1] == 0) //Movimento a destra verso prima cella libera
                                        {
                                            Movimento = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            x++; //Modifico la posizione x della Figura3
                                            tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                        }
                                        break;
                                }
                                break;
                            case 4:
                                if (x < MaxColonne - 2 && Matrice[y, x + 2] == 0 && Matrice[y - 1, x + 2] == 0) //Movimento a destra verso prima cella libera
                                {
                                    Movimento = false;
                                    Figura4Movimento(x, y); //Cancellazione Figura4 Posizione Iniziale
                                    x++; //Modifico la posizione x della Figura4
                                    tmrMovimento.Start(); //Iniziare il timer che consente il movimento
                                }
                                break;
                        }
                        break;
                // Fast drop, only while the piece's reference row is not 16 and a game runs; the
                // when guard makes the key a no-op otherwise. ProssimaFigura and Finito set the
                // interval back to 275, so the speed-up lasts for the current piece only.
                case 'S' when y != 16 && tmr.Interval == 275 && Ferma:
                    tmr.Interval = 100;
                    break;
                // Undoes a fast drop. It matches only an interval of 100, so pressing W cannot
                // slow the fall below the normal 275 ms.
                case 'W' when y != 16 && tmr.Interval == 100 && Ferma:
                    tmr.Interval = 275;
                    break;
                //Modifiche Rotazione con controlli pavimento e celle
                case 'R':
                    // Turning is refused until the piece's reference has passed row 3. Rotazione
                    // limits turns to one per 275 ms tmrRotazione interval.
                    if (y > 3 && y < MaxRighe && Rotazione)
                    {
                        // Rot 4 is drawn like Rot 0 by the default branches, so it is folded back
                        // to 0 here before the next pose is chosen. The sequence is 0, 1, 2, 3, 4
                        // (drawn as 0), then 1 again.
                        if (Rot == 4)
                        {
                            Rot = 0;
                        }
                        // Each turn follows one order: stop tmr, clear Rotazione, erase with the
                        // old Rot, then Rot++, start tmrRotazione, and only then adjust x or y.
                        // FiguraNMovimento picks the cells from Rot and restarts tmr, so erasing
                        // after Rot++ would clear the wrong cells, and the Stop/Start pair puts
                        // off the next drop by a full interval. Figura 4 has no case, so R does
                        // nothing for the square.
                        switch (Figura)
                        {
                            //Figura0 MatriceRotazione
                            case 0:
                                switch (Rot)
                                {
                                    case 0:
                                        // Rot 0 to 1 keeps x and y, because Rot 1 fits in columns
                                        // x and x + 1, inside the span Rot 0 used.
                                        if (Matrice[y, x] == 0 && Matrice[y, x + 1] == 0 && Matrice[y - 2, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                        }
                                        break;
                                    case 1:
                                        // Rot 1 to 2 needs columns x to x + 2. At x = 8, with the
                                        // pose in columns 8 and 9, the turn always shifts to x = 7
                                        // so the right end stays at column 9.
                                        if (x != 8)
                                        {
                                            // If the column to the right is occupied, the rotation
                                            // still goes ahead but shifts the piece one column
                                            // left to avoid it; at x == 0 there is no room to shift.
                                            if (x > 0 && (Matrice[y - 3, x + 2] == 1 || Matrice[y - 2, x + 2] == 1 || Matrice[y - 1, x + 2] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                            }
                                            else if (Matrice[y - 2, x] == 0 && Matrice[y - 2, x + 2] == 0 && Matrice[y - 1, x + 2] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            }
                                        }
                                        else if (x == 8)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            x--; //Traslazione a sinistra
                                        }
                                        break;
                                    case 2:
                                        // Rot 2 to 3 keeps x and y: Rot 3 sits in columns x + 1
                                        // and x + 2, inside Rot 2's span.
                                        if (Matrice[y - 2, x + 1] == 0 && Matrice[y - 4, x + 1] == 0 && Matrice[y - 4, x + 2] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                        }
                                        break;
                                    case 3:
                                        // Rot 3 to Rot 4, drawn as Rot 0, which needs column x.
                                        // When x is -1, a branch moves it to 0. Otherwise, if
                                        // column x holds a landed cell in rows y - 5 to y - 3, the
                                        // pose shifts right when x < 7 leaves room.
                                        if (x + 1 != 0)
                                        {
                                            if (x < MaxColonne - 3 && (Matrice[y - 5, x] == 1 || Matrice[y - 4, x] == 1 || Matrice[y - 3, x] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x++; //Traslazione a destra
                                                // y -= 4 keeps the top of the piece in place. Rot 3,
                                                // drawn at reference y - 1, covered rows y - 5 to y
                                                // - 3. After this line, the next tick draws Rot 0 at
                                                // the new reference, in rows y - 5 and y - 4 of the
                                                // old count.
                                                y -= 4; //Traslazione posizione y
                                            }
                                            else if (Matrice[y - 4, x] == 0 && Matrice[y - 5, x] == 0 && Matrice[y - 4, x + 2] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                y -= 4; //Traslazione posizione y
                                            }
                                        }
                                        else if (x + 1 == 0)
                                        {
                                            if (Matrice[y - 4, x + 2] == 0 && Matrice[y - 4, x + 3] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura0Movimento(x, y); //Cancellazione Figura0 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x++; //Traslazione a destra
                                                y -= 4; //Traslazione posizione y
                                            }
                                        }
                                        break;
                                }
                                break;

                            //Figura1 MatriceRotazione
                            case 1:
                                // Each turn of Figura 1 keeps x and lowers the reference by one,
                                // which cancels the next tick's drop. For example, at y = 10 the
                                // Rot 0 cells are in rows 8 and 9; y becomes 9, and the next tick
                                // draws Rot 1 at reference 9, again in rows 8 and 9.
                                switch (Rot)
                                {
                                    case 0:
                                        if (Matrice[y - 1, x] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 1:
                                        if (Matrice[y, x] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione a posizione y
                                        }
                                        break;
                                    case 2:
                                        if (Matrice[y, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione a posizione y
                                        }
                                        break;
                                    case 3:
                                        if (Matrice[y - 1, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura1Movimento(x, y); //Cancellazione Figura1 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione a posizione y
                                        }
                                        break;
                                }
                                break;

                            //Figura2 MatriceRotazione
                            case 2:
                                // Rot 0 to 1 keeps x and y; the upright pose stays inside columns
                                // x and x + 1 of the flat pose's span.
                                switch (Rot)
                                {
                                    case 0:
                                        if (Matrice[y, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                        }
                                        break;
                                    case 1:
                                        // Rot 1 to 2 needs column x + 2 again. At x = 8 it always
                                        // shifts to 7, and a landed cell in column x + 2, rows y -
                                        // 3 to y - 1, shifts it left when x > 0. Every branch also
                                        // decrements y, cancelling the next tick's drop.
                                        if (x != 8)
                                        {
                                            if (x > 0 && (Matrice[y - 3, x + 2] == 1 || Matrice[y - 2, x + 2] == 1 || Matrice[y - 1, x + 2] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                                y--; //Traslazione posizione y
                                            }
                                            else if (Matrice[y - 1, x + 2] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                y--; //Traslazione posizione y
                                            }
                                        }
                                        else if (x == 8)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            Rot++;
                                            x--; //Traslazione a sinistra
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 2:
                                        // Rot 2 to 3 keeps x: Rot 3 sits in columns x + 1 and x +
                                        // 2, inside Rot 2's span.
                                        if (Matrice[y - 2, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 3:
                                        // Rot 3 to 4, drawn as Rot 0, needs column x. At x = -1 it
                                        // shifts right unconditionally. A landed cell in column x,
                                        // rows y - 3 to y - 1, shifts it right when x < 7.
                                        if (x + 1 != 0)
                                        {
                                            if (x < MaxColonne - 3 && (Matrice[y - 3, x] == 1 || Matrice[y - 2, x] == 1 || Matrice[y - 1, x] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x++; //Traslazione a destra
                                                // y -= 2 lines the new flat row up with the old side
                                                // cell. Rot 3, drawn at reference y - 1, had its
                                                // side cell in row y - 2; Rot 0, drawn at the new
                                                // reference, puts its three cells in that same row.
                                                y -= 2; //Traslazione posizione y
                                            }
                                            else if (Matrice[y - 1, x] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                y -= 2; //Traslazione posizione y
                                            }
                                        }
                                        else if (x + 1 == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura2Movimento(x, y); //Cancellazione Figura2 Posizione Iniziale
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            Rot++;
                                            x++; //Traslazione a destra
                                            y -= 2; //Traslazione posizione y
                                        }
                                        break;
                                }
                                break;

                            //Figura3 MatriceRotazione
                            case 3:
                                // Figura 3 turns about its middle cell. Upright at reference y -
                                // 1, the bar covers rows y - 3 to y - 1; after y--, the next tick
                                // draws it lying in row y - 2, its old middle row. Lying needs a
                                // column on each side, so x = 0 shifts right, x = 9 shifts left,
                                // and a landed cell right of the bar shifts it left when x > 1.
                                switch (Rot)
                                {
                                    case 0:
                                        if (x != 0)
                                        {
                                            if (x == 9)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                                y--; //Traslazione posizione y
                                            }
                                            else if (x > 1 && (Matrice[y - 1, x + 1] == 1 || Matrice[y - 2, x + 1] == 1 || Matrice[y - 3, x + 1] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                                y--; //Traslazione posizione y
                                            }
                                            else if (Matrice[y - 1, x - 1] == 0 && Matrice[y - 1, x + 1] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                y--; //Traslazione posizione y
                                            }
                                        }
                                        else if (x == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            x++; //Traslazione a destra
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 1:
                                        // Lying to upright: after y--, the next tick draws column
                                        // x over rows y - 3 to y - 1 of the old count, centred on
                                        // the old row y - 2, so x stays.
                                        if (Matrice[y, x + 1] == 0 && Matrice[y - 2, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 2:
                                        // Rot 2 to 3 repeats the Rot 0 to 1 logic, since both turn
                                        // the upright bar to lying.
                                        if (x != 0)
                                        {
                                            if (x == 9)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                                y--; //Traslazione posizione y
                                            }
                                            else if (x > 1 && (Matrice[y - 1, x + 1] == 1 || Matrice[y - 2, x + 1] == 1 || Matrice[y - 3, x + 1] == 1))
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                x--; //Traslazione a sinistra
                                                y--; //Traslazione posizione y
                                            }
                                            else if (Matrice[y - 1, x - 1] == 0 && Matrice[y - 1, x + 1] == 0)
                                            {
                                                tmr.Stop();
                                                Rotazione = false;
                                                Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                                Rot++;
                                                tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                                y--; //Traslazione posizione y
                                            }
                                        }
                                        else if (x == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            x++; //Traslazione a destra
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                    case 3:
                                        if (Matrice[y, x + 1] == 0 && Matrice[y - 2, x + 1] == 0)
                                        {
                                            tmr.Stop();
                                            Rotazione = false;
                                            Figura3Movimento(x, y); //Cancellazione Figura3 Posizione Iniziale
                                            Rot++;
                                            tmrRotazione.Start(); //Iniziare il timer che consente la rotazione
                                            y--; //Traslazione posizione y
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                    break;
            }
        }
        
        /// <summary>
        /// One game step, in order: end the game if row 2 holds a landed cell; clear full rows;
        /// drop the piece one row if the cells below it are free; then, if the pose now rests on
        /// the floor or a landed cell, copy it into Matrice and bring in the next piece. The lock
        /// check runs in the same tick as the drop, right after it.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {
            // The loop stops at the first landed cell found in row 2; new pieces are first drawn
            // from the spawn reference y = 3, reaching row 2 and up.
            bool PartitaFinita = false;
            //Controllo Prima Riga a fine tetris se entro nella proccedura, spawnano oltre il numero di figure predefinito dalla riga in alto
            for (int C = 0; C < MaxColonne && !PartitaFinita; C++)
                if (Matrice[2, C] == 1)
                    PartitaFinita = true;
            //Se entra nella procedura Finito!
            if (PartitaFinita)
            {
                // Finito stops tmr and the other game timers and clears the board before the modal
                // message box, so no tick runs while the box is open.
                Finito(); //Tutto a posizione iniziale
                MessageBox.Show("GAME OVER"); //MessageBoX GAME OVER!
            }
            else
            {
                // Full rows are cleared before this tick's move. A piece locked at the end of the
                // previous tick is already in Matrice and is counted here.
                ControllaUguali(Matrice, ref Score); //Controllo Matrice se ci sono tutti 1 in una riga e il punteggio se ho completato una riga
                //Posizioni Figure andando avanti con il blocco
                switch (Figura)
                {
                    // The drop. Each case checks the cells just below the pose's lowest cells,
                    // erases the pose drawn at y - 1, repaints it at y and increments y. If the
                    // check fails, nothing moves this tick.
                    case 0:
                        switch (Rot)
                        {
                            case 0:
                                // && short-circuits, so at y = 16 the Matrice[y, ...] reads, which
                                // would fall outside the board, are skipped.
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1 && Matrice[y, x + 2] != 1) //Controllo Celle
                                {
                                    Figura0Movimento(x, y);
                                    Figura0MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 1:
                                if (y < MaxRighe && Matrice[y - 2, x] != 1 && Matrice[y - 2, x + 1] != 1) //Controllo Celle
                                {
                                    Figura0Movimento(x, y);
                                    Figura0MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            // Rot 2 is drawn one or two rows above its reference, so it may still
                            // be redrawn at y = 16, with cells in rows 14 and 15; its cell checks
                            // read rows y - 1 and y - 2 only.
                            case 2:
                                if (y <= MaxRighe && Matrice[y - 2, x] != 1 && Matrice[y - 2, x + 1] != 1 && Matrice[y - 1, x + 2] != 1) //Controllo Celle
                                {
                                    Figura0Movimento(x, y);
                                    Figura0MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 3:
                                Sotto = true;
                                // Rot 3 sits two to four rows above its reference, so y may reach
                                // 17 while the pose's bottom lands in row 15.
                                if (y < MaxRighe + 2 && Matrice[y - 2, x + 1] != 1 && Matrice[y - 4, x + 2] != 1) //Controllo Celle
                                {
                                    Figura0Movimento(x, y);
                                    Figura0MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            default:
                                // When x is -1, possible after Rot 3 because Rot 3 leaves column x
                                // empty, and Matrice[y, 0] is free, x becomes 0 so this pose's
                                // column x exists.
                                if (x + 1 == 0 && Matrice[y, x + 1] != 1)
                                    x++;
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1 && Matrice[y, x + 2] != 1) //Controllo Celle
                                {
                                    Figura0Movimento(x, y);
                                    Figura0MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                        }
                        break;
                    case 1:
                        switch (Rot)
                        {
                            case 0:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura1Movimento(x, y);
                                    Figura1MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 1:
                                if (y < MaxRighe && Matrice[y - 1, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura1Movimento(x, y);
                                    Figura1MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 2:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y - 1, x + 1] != 1) //Controllo Celle
                                {
                                    Figura1Movimento(x, y);
                                    Figura1MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 3:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura1Movimento(x, y);
                                    Figura1MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            default:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura1Movimento(x, y);
                                    Figura1MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                        }
                        break;
                    case 2:
                        switch (Rot)
                        {
                            case 0:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1 && Matrice[y, x + 2] != 1) //Controllo Celle
                                {
                                    Figura2Movimento(x, y);
                                    Figura2MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 1:
                                if (y < MaxRighe && Matrice[y - 1, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura2Movimento(x, y);
                                    Figura2MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 2:
                                if (y < MaxRighe && Matrice[y - 1, x] != 1 && Matrice[y, x + 1] != 1 && Matrice[y - 1, x + 2] != 1) //Controllo Celle
                                {
                                    Figura2Movimento(x, y);
                                    Figura2MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 3:
                                if (y < MaxRighe && Matrice[y - 1, x + 2] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                                {
                                    Figura2Movimento(x, y);
                                    Figura2MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            default:
                                if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1 && Matrice[y, x + 2] != 1) //Controllo Celle
                                {
                                    Figura2Movimento(x, y);
                                    Figura2MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                        }
                        break;
                    case 3:
                        switch (Rot)
                        {
                            case 0:
                                if (y < MaxRighe && Matrice[y, x] != 1) //Controllo Celle
                                {
                                    Figura3Movimento(x, y);
                                    Figura3MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 1:
                                // The lying bar is drawn one row above its reference, so y may
                                // reach 16 while the bar lands in row 15.
                                if (y < MaxRighe + 1 && Matrice[y - 1, x - 1] != 1 && Matrice[y - 1, x] != 1 && Matrice[y - 1, x + 1] != 1) //Controllo Celle
                                {
                                    Figura3Movimento(x, y);
                                    Figura3MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 2:
                                if (y < MaxRighe && Matrice[y, x] != 1) //Controllo Celle
                                {
                                    Figura3Movimento(x, y);
                                    Figura3MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            case 3:
                                if (y < MaxRighe + 1 && Matrice[y - 1, x - 1] != 1 && Matrice[y - 1, x] != 1 && Matrice[y - 1, x + 1] != 1) //Controllo Celle
                                {
                                    Figura3Movimento(x, y);
                                    Figura3MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                            default:
                                if (y < MaxRighe && Matrice[y, x] != 1) //Controllo Celle
                                {
                                    Figura3Movimento(x, y);
                                    Figura3MovimentoAvanti(x, y);
                                    y++;
                                }
                                break;
                        }
                        break;
                    case 4:
                        if (y < MaxRighe && Matrice[y, x] != 1 && Matrice[y, x + 1] != 1) //Controllo Celle
                        {
                            Figura4Movimento(x, y);
                            Figura4MovimentoAvanti(x, y);
                            y++;
                        }
                        break;
                }
                //Controlli per Matrice gioco, un controllo per ogni figura e ogni posizione
                switch (Figura)
                {
                    case 0:
                        switch (Rot)
                        {
                            case 0:
                                // Lock check: the floor, or the cells directly under the pose just
                                // drawn at y - 1. | binds tighter than ||, so at y >= MaxRighe the
                                // cell reads are skipped. On a hit, the pose's cells go into
                                // Matrice and AltraFigura resets x, y and Rot. For example, Rot 0
                                // reaching the floor has y = 16 after its drop, and rows 15 and 14
                                // are written.
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1 | Matrice[y, x + 2] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 1, x + 2] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 1:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    Matrice[y - 3, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 2:
                                // Rot 2 sits one row higher, so the floor test is y > MaxRighe. At
                                // y = 17 the three-cell row is written to row 14 and the cell
                                // below its right end to row 15.
                                if (y > MaxRighe || Matrice[y - 1, x + 2] == 1 | Matrice[y - 2, x] == 1 | Matrice[y - 2, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 3, x] = 1;
                                    Matrice[y - 3, x + 1] = 1;
                                    Matrice[y - 3, x + 2] = 1;
                                    Matrice[y - 2, x + 2] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 3:
                                // At y = 18 the column fills rows 13 to 15 of x + 1 and the cap
                                // goes to row 13 of x + 2.
                                if (y > MaxRighe + 1 || Matrice[y - 2, x + 1] == 1 | Matrice[y - 4, x + 2] == 1) //Controllo celle
                                {
                                    Matrice[y - 3, x + 1] = 1;
                                    Matrice[y - 4, x + 1] = 1;
                                    Matrice[y - 5, x + 1] = 1;
                                    Matrice[y - 5, x + 2] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            default:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1 | Matrice[y, x + 2] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 1, x + 2] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                        }
                        break;
                    case 1:
                        switch (Rot)
                        {
                            case 0:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 1:
                                // Rot 1 has an empty bottom-left corner, so under column x the
                                // check reads row y - 1, one higher than under column x + 1.
                                if (y >= MaxRighe || Matrice[y - 1, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 2:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y - 1, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 3:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            default:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                        }
                        break;
                    case 2:
                        switch (Rot)
                        {
                            case 0:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1 | Matrice[y, x + 2] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 1, x + 2] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 1:
                                if (y >= MaxRighe || Matrice[y - 1, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    Matrice[y - 3, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 2:
                                if (y >= MaxRighe || Matrice[y - 1, x] == 1 | Matrice[y - 1, x + 2] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    Matrice[y - 2, x + 2] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 3:
                                if (y >= MaxRighe || Matrice[y - 1, x + 2] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    Matrice[y - 3, x + 1] = 1;
                                    Matrice[y - 2, x + 2] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            default:
                                if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1 | Matrice[y, x + 2] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 1, x + 1] = 1;
                                    Matrice[y - 1, x + 2] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                        }
                        break;
                    case 3:
                        switch (Rot)
                        {
                            case 0:
                                if (y >= MaxRighe || Matrice[y, x] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 3, x] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 1:
                                // The lying bar sits one row higher than its reference, so the
                                // floor test is y > MaxRighe; at y = 17 it is written to row 15.
                                if (y > MaxRighe || Matrice[y - 1, x - 1] == 1 || Matrice[y - 1, x] == 1 || Matrice [y - 1, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 2, x - 1] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 2:
                                if (y >= MaxRighe || Matrice[y, x] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 3, x] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            case 3:
                                if (y > MaxRighe || Matrice[y - 1, x - 1] == 1 || Matrice[y - 1, x] == 1 || Matrice[y - 1, x + 1] == 1) //Controllo celle
                                {
                                    Matrice[y - 2, x - 1] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 2, x + 1] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                            default:
                                if (y >= MaxRighe || Matrice[y, x] == 1) //Controllo celle
                                {
                                    Matrice[y - 1, x] = 1;
                                    Matrice[y - 2, x] = 1;
                                    Matrice[y - 3, x] = 1;
                                    AltraFigura(); //Cambiamento figura
                                }
                                break;
                        }
                        break;
                    case 4:
                        if (y >= MaxRighe || Matrice[y, x] == 1 | Matrice[y, x + 1] == 1) //Controllo celle
                        {
                            Matrice[y - 1, x] = 1;
                            Matrice[y - 1, x + 1] = 1;
                            Matrice[y - 2, x] = 1;
                            Matrice[y - 2, x + 1] = 1;
                            AltraFigura(); //Cambiamento figura
                        }
                        break;
                }
            }
        }

        private void btnGioca_Click(object sender, EventArgs e)
        {
            //Controllo del click del bottone Gioca, se preso precedentemente entro nella procedura
            Gioca++;
            // Gioca counts clicks since the last Finito. Only the first click starts the
            // countdown; later clicks during a game just raise the count.
            if (Gioca == 1)
            {
                // Keeps keys and the Stop button inert while the digits are drawn on the board.
                Ferma = false;
                Numero = 3;
                // tmrNumeri ticks every 1000 ms, and Numeri walks Numero through 3, 2, 1, 0 and
                // -1, so play begins on the fourth tick, about four seconds after the click.
                tmrNumeri.Start();
            }
        }

        private void tmrNumeri_Tick(object sender, EventArgs e)
        {
            //Numero da 3 a 1 tutto resettato e permessi messi a false per non fare muovere le figure
            Numeri();
            // -1 is set by the tick that wipes the last digit; only then is the game state set up.
            if (Numero == -1)
            {
                tmrNumeri.Stop();
                Movimento = true;
                // Rotation stays off until tmrRotazione first ticks, 275 ms after the start.
                Rotazione = false;
                tmrRotazione.Start();
                Tempo = 0;
                Score = 0;
                Rot = 0;
                Sotto = false;
                // Two draws: the first becomes the falling piece, the second is queued and painted
                // into the preview grid by FiguraDGV2.
                FiguraDGV = Figure.Next(0, 5);
                Figura = FiguraDGV;
                FiguraDGV = Figure.Next(0, 5);
                FiguraDGV2();
                x = CoordinataX.Next(1, MaxColonne - 2); //Casuale prima x della linea orizzontale sopra
                y = 3;
                // Timer ticks are delivered on the same UI thread that runs this handler, so no
                // tmr tick can see the board before MatriceCreazione zeroes it and Ferma is set
                // below.
                tmr.Start();
                tmrTempo.Start();
                MatriceCreazione(Matrice); //Matrice a 0 pronta per inziare 
                Ferma = true;
            }
        }

        private void btnFerma_Click(object sender, EventArgs e)
        {
            // Stop ends the game through the same reset as a game over, but shows no message.
            if (Ferma) //Solo a partita avviata
                Finito();
        }

        private void Finito()
        {
            //Posizioni iniziali alla fine del GAME OVER!
            Gioca = 0;
            // Puts every field, timer and grid back to the state before Play. Gioca 0 re-arms the
            // Play button, Ferma false disables keys and Stop, tmr returns to 275 ms, the four
            // game timers stop, Matrice is zeroed, and both grids are rebuilt.
            Movimento = false;
            Rot = 0;
            Rotazione = false;
            Sotto = false;
            Ferma = false;
            Tempo = 0;
            lblTempo.Text = Tempo.ToString();
            Score = 0;
            lblScore.Text = Score.ToString();
            tmr.Stop();
            tmr.Interval = 275;
            tmrTempo.Stop();
            tmrMovimento.Stop();
            tmrRotazione.Stop();
            MatriceCreazione(Matrice);
            // Removing and re-adding all rows and columns gives fresh cells with no per-cell
            // style, which blanks every painted colour at once instead of recolouring cells one by
            // one.
            dgvGioco.Rows.Clear();
            dgvGioco.Columns.Clear();
            DataGridViewCreazione(ref dgvGioco);
            dgvProssimaFigura.Rows.Clear();
            dgvProssimaFigura.Columns.Clear();
            DataGridView2Creazione(ref dgvProssimaFigura);
        }
        
        //Tempo in secondi, ogni secondo tmrTempo.Tick
        private void tmrTempo_Tick(object sender, EventArgs e)
        {
            Tempo++;
            lblTempo.Text = Tempo.ToString();
        }

        //Movimento abilitato, blocco movimenti rapidi
        private void tmrMovimento_Tick(object sender, EventArgs e)
        {
            // One-shot: the permit comes back once, 25 ms after a shift or spawn, and the timer
            // stays stopped until the next shift starts it.
            Movimento = true;
            tmrMovimento.Stop();
        }

        //Rotazione abilitato
        private void tmrRotazione_Tick(object sender, EventArgs e)
        {
            // Same one-shot pattern for turns, 275 ms after a rotation, a spawn or the game start.
            Rotazione = true;
            tmrRotazione.Stop();
        }

        //Matrice di gioco a 0
        private void MatriceCreazione(int[,] Matrice)
        {
            // The parameter shadows the field, and both callers pass the field itself, so this
            // zeroes the shared board in place.
            for (int i = 0; i < MaxRighe; i++)
                for (int j = 0; j < MaxColonne; j++)
                    Matrice[i, j] = 0;
        }

        //DataGridView Gioco
        private void DataGridViewCreazione(ref DataGridView DGV)
        {
            // Column names and headers are the indexes "0" to "9"; headers are hidden by the
            // designer settings. Columns are added first because a DataGridView cannot hold rows
            // without columns.
            for (int i = 0; i < MaxColonne; i++)
                DGV.Columns.Add(Convert.ToString(i), Convert.ToString(i));
            // Sixteen rows of 41 pixels make 656 pixels, within the 659-pixel height the designer
            // gives dgvGioco.
            DGV.Rows.Add(MaxRighe);
            for (int i = 0; i < MaxRighe; i++)
                DGV.Rows[i].Height = 41;
        }

        //Ridisegno della cella con il nuovo colore: Mono non la ridisegna da solo
        private void dgv_CellStyleChanged(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).InvalidateCell(e.ColumnIndex, e.RowIndex);
        }

        //DataGridView Prossima Figura
        private void DataGridView2Creazione(ref DataGridView DGV)
        {
            // A three-by-three preview, adding a column and then a row on each pass, so the first
            // row is added only after a column exists. Three rows of 50 pixels fit the 154-pixel
            // box.
            for (int i = 0; i < 3; i++)
            {
                DGV.Columns.Add(Convert.ToString(i), Convert.ToString(i));
                DGV.Rows.Add();
                DGV.Rows[i].Height = 50;
            }
        }

        //Controllo di uguali per fare il tetris e punteggio
        void ControllaUguali(int[,] Matrice, ref int Punteggio)
        {
            // Scans rows from the bottom, 15, up to row 2; rows 0 and 1 are never tested or moved.
            // Controllo starts true and the inner loop stops at the first empty cell, so it is
            // still true only for a full row.
            bool Controllo = true;
            for (int Riga = MaxRighe - 1; Riga >= 2; Riga--)
            {
                for (int j = 0; j <= MaxColonne - 1 && Controllo; j++)
                    if (Matrice[Riga, j] == 0)
                        Controllo = false;
                if (Controllo)
                {
                    // The full row is emptied in both Matrice and the grid before the rows above
                    // drop into it.
                    for (int j = 0; j < MaxColonne; j++)
                        //Cancella
                        {
                        dgvGioco[j, Riga].Style.BackColor = Color.Black;
                        dgvGioco[j, Riga].Style.ForeColor = Color.Black;
                        Matrice[Riga, j] = 0;
                        }
                    // Rows shift from just above the cleared row upward, so each cell moves into
                    // one already emptied: row Riga - 1 drops into the cleared row, then Riga - 2
                    // into what Riga - 1 vacated. A cell is moved only if its colour is one of the
                    // five piece colours; any other colour stays put in Matrice and on screen.
                    for (int i = Riga - 1; i >= 2; i--)
                        for (int j = 0; j < MaxColonne; j++)
                        {
                            if (Matrice[i, j] == 1)
                            {
                                //Discesa valori della colonna
                                if (dgvGioco[j, i].Style.BackColor == Color.Yellow)
                                {
                                    Matrice[i, j] = 0;
                                    Matrice[i + 1, j] = 1;
                                    dgvGioco[j, i].Style.BackColor = Color.Black;
                                    dgvGioco[j, i + 1].Style.BackColor = Color.Yellow;
                                }
                                else if (dgvGioco[j, i].Style.BackColor == Color.Red)
                                {
                                    Matrice[i, j] = 0;
                                    Matrice[i + 1, j] = 1;
                                    dgvGioco[j, i].Style.BackColor = Color.Black;
                                    dgvGioco[j, i + 1].Style.BackColor = Color.Red;
                                }
                                else if (dgvGioco[j, i].Style.BackColor == Color.Blue)
                                {
                                    Matrice[i, j] = 0;
                                    Matrice[i + 1, j] = 1;
                                    dgvGioco[j, i].Style.BackColor = Color.Black;
                                    dgvGioco[j, i + 1].Style.BackColor = Color.Blue;
                                }
                                else if (dgvGioco[j, i].Style.BackColor == Color.Violet)
                                {
                                    Matrice[i, j] = 0;
                                    Matrice[i + 1, j] = 1;
                                    dgvGioco[j, i].Style.BackColor = Color.Black;
                                    dgvGioco[j, i + 1].Style.BackColor = Color.Violet;
                                }
                                else if (dgvGioco[j, i].Style.BackColor == Color.Green)
                                {
                                    Matrice[i, j] = 0;
                                    Matrice[i + 1, j] = 1;
                                    dgvGioco[j, i].Style.BackColor = Color.Black;
                                    dgvGioco[j, i + 1].Style.BackColor = Color.Green;
                                }
                            }
                        }
                    Punteggio = Punteggio + 100; //Punteggio + 100
                    lblScore.Text = Punteggio.ToString();
                    // Example: with rows 14 and 15 full, row 15 is cleared, row 14 drops into 15,
                    // and Riga returns to 15 after the loop's decrement, so the dropped row is
                    // found full and cleared too. Each row adds 100, so that tick adds 200.
                    Riga++; //Stessa riga di nuovo: ora ci sta la riga scesa
                }
                // A row that was not full left Controllo false, so it is reset before testing the
                // next row.
                Controllo = true;
            }
        }

        //Figura successiva
        void AltraFigura()
        {
            // The preview grid is rebuilt to wipe the old preview colours before ProssimaFigura
            // paints the new queued piece.
            dgvProssimaFigura.Rows.Clear();
            dgvProssimaFigura.Columns.Clear();
            DataGridView2Creazione(ref dgvProssimaFigura); //Creazione DGV Prossima Figura
            ProssimaFigura();
        }

        //Asegnazione figure
        void ProssimaFigura()
        {
            Figura = FiguraDGV; //La prossima figura diventa la figura principale
            FiguraDGV = Figure.Next(0,5); //Nuova prossima figura casuale
            FiguraDGV2(); //Disegno della prossima figura nel DGV Prossima Figura
            // A new piece cannot shift until tmrMovimento ticks 25 ms later.
            Movimento = false;
            tmrMovimento.Start();
            Rot = 0;
            Rotazione = false;
            // Stop before Start restarts the rotation cooldown even if it was still running, so
            // turns open 275 ms after the spawn.
            tmrRotazione.Stop();
            tmrRotazione.Start();
            // Next(1, 8) gives 1 to 7, the same range as the first piece's column in
            // tmrNumeri_Tick.
            x = CoordinataX.Next(1,8); //Riposizionamento x di Figura principale in alto
            y = 3; //Riposizionamento y di Figura principale in alto
            // This also ends any fast drop set with S for the previous piece.
            tmr.Interval = 275; //Velocità Normale di cascata delle figure
        }

        //Aggiornamento figure DataGridView Prossima Figura
        void FiguraDGV2()
        {
            // Only adds colour to preview cells, so it relies on callers passing a freshly built
            // grid, as AltraFigura does and as FormTetris_Load and Finito leave it for the game
            // start. Values outside 0 to 4 paint nothing.
            switch (FiguraDGV)
            {
                case 0:
                    Figura0DGVProssimaFigura();
                    break;
                case 1:
                    Figura1DGVProssimaFigura();
                    break;
                case 2:
                    Figura2DGVProssimaFigura();
                    break;
                case 3:
                    Figura3DGVProssimaFigura();
                    break;
                case 4:
                    Figura4DGVProssimaFigura();
                    break;
            }
        }

        //Numeri per cominiciare la partita: 3,2,1
        void Numeri()
        {
            // Each call draws one step and sets Numero to the next one. Step 3 paints onto the
            // grid as it is, steps 2 and 1 first rebuild dgvGioco to wipe the previous digit, step
            // 0 only wipes, and -1 signals tmrNumeri_Tick to start. Any other value does nothing.
            switch (Numero)
            {
                case 3:
                    dgvGioco[4, 1].Style.BackColor = Color.Red;
                    dgvGioco[5, 1].Style.BackColor = Color.Red;
                    dgvGioco[3, 2].Style.BackColor = Color.Red;
                    dgvGioco[4, 2].Style.BackColor = Color.Red;
                    dgvGioco[5, 2].Style.BackColor = Color.Red;
                    dgvGioco[6, 2].Style.BackColor = Color.Red;
                    dgvGioco[2, 3].Style.BackColor = Color.Red;
                    dgvGioco[3, 3].Style.BackColor = Color.Red;
                    dgvGioco[4, 3].Style.BackColor = Color.Red;
                    dgvGioco[5, 3].Style.BackColor = Color.Red;
                    dgvGioco[6, 3].Style.BackColor = Color.Red;
                    dgvGioco[7, 3].Style.BackColor = Color.Red;
                    dgvGioco[2, 4].Style.BackColor = Color.Red;
                    dgvGioco[3, 4].Style.BackColor = Color.Red;
                    dgvGioco[6, 4].Style.BackColor = Color.Red;
                    dgvGioco[7, 4].Style.BackColor = Color.Red;
                    dgvGioco[2, 5].Style.BackColor = Color.Red;
                    dgvGioco[7, 5].Style.BackColor = Color.Red;
                    dgvGioco[6, 6].Style.BackColor = Color.Red;
                    dgvGioco[7, 6].Style.BackColor = Color.Red;
                    dgvGioco[4, 7].Style.BackColor = Color.Red;
                    dgvGioco[5, 7].Style.BackColor = Color.Red;
                    dgvGioco[6, 7].Style.BackColor = Color.Red;
                    dgvGioco[4, 8].Style.BackColor = Color.Red;
                    dgvGioco[5, 8].Style.BackColor = Color.Red;
                    dgvGioco[6, 8].Style.BackColor = Color.Red;
                    dgvGioco[6, 9].Style.BackColor = Color.Red;
                    dgvGioco[7, 9].Style.BackColor = Color.Red;
                    dgvGioco[2, 10].Style.BackColor = Color.Red;
                    dgvGioco[7, 10].Style.BackColor = Color.Red;
                    dgvGioco[2, 11].Style.BackColor = Color.Red;
                    dgvGioco[3, 11].Style.BackColor = Color.Red;
                    dgvGioco[6, 11].Style.BackColor = Color.Red;
                    dgvGioco[7, 11].Style.BackColor = Color.Red;
                    dgvGioco[2, 12].Style.BackColor = Color.Red;
                    dgvGioco[3, 12].Style.BackColor = Color.Red;
                    dgvGioco[4, 12].Style.BackColor = Color.Red;
                    dgvGioco[5, 12].Style.BackColor = Color.Red;
                    dgvGioco[6, 12].Style.BackColor = Color.Red;
                    dgvGioco[7, 12].Style.BackColor = Color.Red;
                    dgvGioco[3, 13].Style.BackColor = Color.Red;
                    dgvGioco[4, 13].Style.BackColor = Color.Red;
                    dgvGioco[5, 13].Style.BackColor = Color.Red;
                    dgvGioco[6, 13].Style.BackColor = Color.Red;
                    dgvGioco[4, 14].Style.BackColor = Color.Red;
                    dgvGioco[5, 14].Style.BackColor = Color.Red;
                    Numero = 2;
                    break;
                case 2:
                    dgvGioco.Rows.Clear();
                    dgvGioco.Columns.Clear();
                    DataGridViewCreazione(ref dgvGioco);
                    dgvGioco[4, 1].Style.BackColor = Color.Red;
                    dgvGioco[5, 1].Style.BackColor = Color.Red;
                    dgvGioco[3, 2].Style.BackColor = Color.Red;
                    dgvGioco[4, 2].Style.BackColor = Color.Red;
                    dgvGioco[5, 2].Style.BackColor = Color.Red;
                    dgvGioco[6, 2].Style.BackColor = Color.Red;
                    dgvGioco[2, 3].Style.BackColor = Color.Red;
                    dgvGioco[3, 3].Style.BackColor = Color.Red;
                    dgvGioco[4, 3].Style.BackColor = Color.Red;
                    dgvGioco[5, 3].Style.BackColor = Color.Red;
                    dgvGioco[6, 3].Style.BackColor = Color.Red;
                    dgvGioco[7, 3].Style.BackColor = Color.Red;
                    dgvGioco[2, 4].Style.BackColor = Color.Red;
                    dgvGioco[3, 4].Style.BackColor = Color.Red;
                    dgvGioco[6, 4].Style.BackColor = Color.Red;
                    dgvGioco[7, 4].Style.BackColor = Color.Red;
                    dgvGioco[2, 5].Style.BackColor = Color.Red;
                    dgvGioco[7, 5].Style.BackColor = Color.Red;
                    dgvGioco[7, 6].Style.BackColor = Color.Red;
                    dgvGioco[6, 7].Style.BackColor = Color.Red;
                    dgvGioco[7, 7].Style.BackColor = Color.Red;
                    dgvGioco[5, 8].Style.BackColor = Color.Red;
                    dgvGioco[6, 8].Style.BackColor = Color.Red;
                    dgvGioco[4, 9].Style.BackColor = Color.Red;
                    dgvGioco[5, 9].Style.BackColor = Color.Red;
                    dgvGioco[3, 10].Style.BackColor = Color.Red;
                    dgvGioco[4, 10].Style.BackColor = Color.Red;
                    dgvGioco[2, 11].Style.BackColor = Color.Red;
                    dgvGioco[3, 11].Style.BackColor = Color.Red;
                    dgvGioco[2, 12].Style.BackColor = Color.Red;
                    dgvGioco[3, 12].Style.BackColor = Color.Red;
                    dgvGioco[2, 13].Style.BackColor = Color.Red;
                    dgvGioco[3, 13].Style.BackColor = Color.Red;
                    dgvGioco[4, 13].Style.BackColor = Color.Red;
                    dgvGioco[5, 13].Style.BackColor = Color.Red;
                    dgvGioco[6, 13].Style.BackColor = Color.Red;
                    dgvGioco[7, 13].Style.BackColor = Color.Red;
                    dgvGioco[2, 14].Style.BackColor = Color.Red;
                    dgvGioco[3, 14].Style.BackColor = Color.Red;
                    dgvGioco[4, 14].Style.BackColor = Color.Red;
                    dgvGioco[5, 14].Style.BackColor = Color.Red;
                    dgvGioco[6, 14].Style.BackColor = Color.Red;
                    dgvGioco[7, 14].Style.BackColor = Color.Red;
                    Numero = 1;
                    break;
                case 1:
                    dgvGioco.Rows.Clear();
                    dgvGioco.Columns.Clear();
                    DataGridViewCreazione(ref dgvGioco);
                    dgvGioco[4, 1].Style.BackColor = Color.Red;
                    dgvGioco[5, 1].Style.BackColor = Color.Red;
                    dgvGioco[3, 2].Style.BackColor = Color.Red;
                    dgvGioco[4, 2].Style.BackColor = Color.Red;
                    dgvGioco[5, 2].Style.BackColor = Color.Red;
                    dgvGioco[2, 3].Style.BackColor = Color.Red;
                    dgvGioco[3, 3].Style.BackColor = Color.Red;
                    dgvGioco[4, 3].Style.BackColor = Color.Red;
                    dgvGioco[5, 3].Style.BackColor = Color.Red;
                    dgvGioco[2, 4].Style.BackColor = Color.Red;
                    dgvGioco[3, 4].Style.BackColor = Color.Red;
                    dgvGioco[4, 4].Style.BackColor = Color.Red;
                    dgvGioco[5, 4].Style.BackColor = Color.Red;
                    dgvGioco[4, 5].Style.BackColor = Color.Red;
                    dgvGioco[5, 5].Style.BackColor = Color.Red;
                    dgvGioco[4, 6].Style.BackColor = Color.Red;
                    dgvGioco[5, 6].Style.BackColor = Color.Red;
                    dgvGioco[4, 7].Style.BackColor = Color.Red;
                    dgvGioco[5, 7].Style.BackColor = Color.Red;
                    dgvGioco[4, 8].Style.BackColor = Color.Red;
                    dgvGioco[5, 8].Style.BackColor = Color.Red;
                    dgvGioco[4, 9].Style.BackColor = Color.Red;
                    dgvGioco[5, 9].Style.BackColor = Color.Red;
                    dgvGioco[4, 10].Style.BackColor = Color.Red;
                    dgvGioco[5, 10].Style.BackColor = Color.Red;
                    dgvGioco[4, 11].Style.BackColor = Color.Red;
                    dgvGioco[5, 11].Style.BackColor = Color.Red;
                    dgvGioco[4, 12].Style.BackColor = Color.Red;
                    dgvGioco[5, 12].Style.BackColor = Color.Red;
                    dgvGioco[2, 13].Style.BackColor = Color.Red;
                    dgvGioco[3, 13].Style.BackColor = Color.Red;
                    dgvGioco[4, 13].Style.BackColor = Color.Red;
                    dgvGioco[5, 13].Style.BackColor = Color.Red;
                    dgvGioco[6, 13].Style.BackColor = Color.Red;
                    dgvGioco[7, 13].Style.BackColor = Color.Red;
                    dgvGioco[2, 14].Style.BackColor = Color.Red;
                    dgvGioco[3, 14].Style.BackColor = Color.Red;
                    dgvGioco[4, 14].Style.BackColor = Color.Red;
                    dgvGioco[5, 14].Style.BackColor = Color.Red;
                    dgvGioco[6, 14].Style.BackColor = Color.Red;
                    dgvGioco[7, 14].Style.BackColor = Color.Red;
                    Numero = 0;
                    break;
                case 0:
                    dgvGioco.Rows.Clear();
                    dgvGioco.Columns.Clear();
                    DataGridViewCreazione(ref dgvGioco);
                    Numero = -1;
                    break;
            }
        }

        //Figura0
        void Figura0MovimentoAvanti(int X, int Y)
        {
            // Paints the pose for the current Rot with reference row Y. The dgvGioco indexer takes
            // [column, row], the reverse of Matrice. Rot 4 falls to the default branch, identical
            // to Rot 0.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 2, Y].Style.BackColor = Color.Yellow;
                    break;
                case 1:
                    dgvGioco[X, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Yellow;
                    break;
                case 2:
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 2, Y - 2].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Yellow;
                    break;
                case 3:
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y - 4].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 2, Y - 4].Style.BackColor = Color.Yellow;
                    break;
                default:
                    dgvGioco[X, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Yellow;
                    dgvGioco[X + 2, Y].Style.BackColor = Color.Yellow;
                    break;
            }
        }

        //Movimento Figura0
        void Figura0Movimento(int X, int Y)
        {
            // Blacks out exactly the cells Figura0MovimentoAvanti painted for the same Rot at
            // reference Y - 1, where the piece was last drawn, since y is incremented after
            // painting. Starting tmr here restarts the fall after a rotation stopped it.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 1:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 2:
                    dgvGioco[X, Y - 3].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 3].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 3:
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 4].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 5].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 5].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                default:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
            }
        }

        //Figura0 in Prossima Figura a posizione iniziale
        void Figura0DGVProssimaFigura()
        {
            // Preview cells are [column, row] in the three-by-three grid. Every preview shows its
            // piece in the Rot 0 shape it spawns with.
            dgvProssimaFigura[0, 1].Style.BackColor = Color.Yellow;
            dgvProssimaFigura[0, 2].Style.BackColor = Color.Yellow;
            dgvProssimaFigura[1, 2].Style.BackColor = Color.Yellow;
            dgvProssimaFigura[2, 2].Style.BackColor = Color.Yellow;
        }

        //Figura1
        void Figura1MovimentoAvanti(int X, int Y)
        {
            // Three cells in the box of columns X, X + 1 and rows Y - 1, Y; Rot decides which
            // corner stays empty.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Red;
                    break;
                case 1:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Red;
                    break;
                case 2:
                    dgvGioco[X, Y].Style.BackColor = Color.Red;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Red;
                    break;
                case 3:
                    dgvGioco[X, Y].Style.BackColor = Color.Red;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Red;
                    break;
                default:
                    dgvGioco[X, Y].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Red;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Red;
                    break;
            }
        }

        //Movimento Figura1
        void Figura1Movimento(int X, int Y)
        {
            // Erases the cells Figura1MovimentoAvanti drew for the same Rot one row up, at Y - 1,
            // and starts tmr.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 1:
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 2:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 3:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                default:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
            }
        }

        //Figura1 in Prossima Figura a posizione iniziale
        void Figura1DGVProssimaFigura()
        {
            // Rot 0 shape: the bottom pair with the cell above its right end.
            dgvProssimaFigura[0, 2].Style.BackColor = Color.Red;
            dgvProssimaFigura[1, 1].Style.BackColor = Color.Red;
            dgvProssimaFigura[1, 2].Style.BackColor = Color.Red;
        }

        //Figura2
        void Figura2MovimentoAvanti(int X, int Y)
        {
            // Rot 0 and 2 span columns X to X + 2; Rot 1 and 3 span two columns, X to X + 1 or X +
            // 1 to X + 2, which is why Rot 3 allows x = -1.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 2, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Blue;
                    break;
                case 1:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Blue;
                    break;
                case 2:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Blue;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Blue;
                    break;
                case 3:
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Blue;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Blue;
                    break;
                default:
                    dgvGioco[X, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 2, Y].Style.BackColor = Color.Blue;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Blue;
                    break;
            }
        }

        //Movimento Figura2
        void Figura2Movimento(int X, int Y)
        {
            // Erases the cells drawn at reference Y - 1 for the same Rot and starts tmr.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 1:
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 2:
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 3:
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 3].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                default:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 2, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
            }
        }

        //Figura2 in Prossima Figura a posizione iniziale
        void Figura2DGVProssimaFigura()
        {
            // Rot 0 shape: three cells along the bottom row with one above the middle.
            dgvProssimaFigura[0, 2].Style.BackColor = Color.Blue;
            dgvProssimaFigura[1, 1].Style.BackColor = Color.Blue;
            dgvProssimaFigura[1, 2].Style.BackColor = Color.Blue;
            dgvProssimaFigura[2, 2].Style.BackColor = Color.Blue;
        }

        //Figura3
        void Figura3MovimentoAvanti(int X, int Y)
        {
            // The lying poses reach column X - 1, which is why shift and turn code keeps x at 1 or
            // more for them.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Violet;
                    break;
                case 1:
                    dgvGioco[X - 1, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Violet;
                    break;
                case 2:
                    dgvGioco[X, Y].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Violet;
                    break;
                case 3:
                    dgvGioco[X - 1, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Violet;
                    break;
                default:
                    dgvGioco[X, Y].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Violet;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Violet;
                    break;
            }
        }

        //Movimento Figura3
        void Figura3Movimento(int X, int Y)
        {
            // Erases the bar drawn at reference Y - 1 for the same Rot and starts tmr.
            switch (Rot)
            {
                case 0:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 3].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 1:
                    dgvGioco[X - 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 2:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 3].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                case 3:
                    dgvGioco[X - 1, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
                default:
                    dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
                    dgvGioco[X, Y - 3].Style.BackColor = Color.Black;
                    tmr.Start();
                    break;
            }
        }

        //Figura3 in Prossima Figura a posizione iniziale
        void Figura3DGVProssimaFigura()
        {
            // The upright bar down the middle column.
            dgvProssimaFigura[1, 0].Style.BackColor = Color.Violet;
            dgvProssimaFigura[1, 1].Style.BackColor = Color.Violet;
            dgvProssimaFigura[1, 2].Style.BackColor = Color.Violet;
        }

        //Figura4
        void Figura4MovimentoAvanti(int X, int Y)
        {
            // The square ignores Rot, so turns never change it.
            dgvGioco[X, Y].Style.BackColor = Color.Green;
            dgvGioco[X + 1, Y].Style.BackColor = Color.Green;
            dgvGioco[X, Y - 1].Style.BackColor = Color.Green;
            dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Green;
        }

        //Movimento Figura 4
        void Figura4Movimento(int X, int Y)
        {
            // Erases the square drawn at reference Y - 1. Unlike the other erasers it does not
            // call tmr.Start; the square has no rotation case, so no turn stops tmr while it
            // falls.
            dgvGioco[X, Y - 1].Style.BackColor = Color.Black;
            dgvGioco[X + 1, Y - 1].Style.BackColor = Color.Black;
            dgvGioco[X, Y - 2].Style.BackColor = Color.Black;
            dgvGioco[X + 1, Y - 2].Style.BackColor = Color.Black;
        }

        //Figura 4 in Prossima Figura a posizione iniziale
        void Figura4DGVProssimaFigura()
        {
            // The square in the left two columns of the lower two rows.
            dgvProssimaFigura[0, 1].Style.BackColor = Color.Green;
            dgvProssimaFigura[0, 2].Style.BackColor = Color.Green;
            dgvProssimaFigura[1, 1].Style.BackColor = Color.Green;
            dgvProssimaFigura[1, 2].Style.BackColor = Color.Green;
        }
    }
}
