using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Un form alla volta: due form che disegnano insieme fanno cadere Mono
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tetris.Tests
{
    //Campi e gestori privati del form, chiamati come li chiama il programma
    static class Gioco
    {
        const BindingFlags Privati = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Campo<T>(this FormTetris f, string nome)
        {
            return (T)typeof(FormTetris).GetField(nome, Privati).GetValue(f);
        }

        public static void Imposta(this FormTetris f, string nome, object valore)
        {
            typeof(FormTetris).GetField(nome, Privati).SetValue(f, valore);
        }

        //Scatto di un timer: il suo gestore Tick
        public static void Tick(this FormTetris f, string timer)
        {
            ((EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, timer + "_Tick"))(f, EventArgs.Empty);
        }

        //Tasto premuto sul form
        public static void Tasto(this FormTetris f, Keys tasto)
        {
            ((KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), f, "FormTetris_KeyDown"))(f, new KeyEventArgs(tasto));
        }

        public static void Clic(this FormTetris f, string bottone)
        {
            f.Campo<Button>(bottone).PerformClick();
        }

        public static System.Drawing.Color Cella(this FormTetris f, int colonna, int riga)
        {
            return f.Campo<DataGridView>("dgvGioco")[colonna, riga].Style.BackColor;
        }

        public static FormTetris Apri()
        {
            var f = new FormTetris();
            f.Show();
            return f;
        }

        //Play e conto alla rovescia fino alla prima figura
        public static FormTetris Avvia()
        {
            var f = Apri();
            f.Clic("btnGioca");
            for (int i = 0; i < 5; i++)
                f.Tick("tmrNumeri");
            return f;
        }
    }
}
