using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorvoNor.Tests;

/// <summary>The dialogs a job opens, answered from the test side in the order they are awaited.</summary>
public abstract class DialogAnswers
{
    readonly Queue<(string what, Action<Form> act)> answers = new();
    protected readonly List<string> seen = new();

    /// <summary>Once a modal form whose caption or type contains `what` is up: note its caption, act on it.</summary>
    protected void Answer(string what, Action<Form> act)
    {
        answers.Enqueue((what, act));
        if (answers.Count == 1) Watch();
    }

    protected void Answer(string what, DialogResult result) => Answer(what, f => f.DialogResult = result);

    /// <summary>One timer at a time watches for the first awaited dialog (Mono does not tick a timer again inside its Tick).</summary>
    void Watch()
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && (x.Text + x.GetType().Name).Contains(answers.Peek().what));
            if (f == null) return;
            timer.Dispose();
            seen.Add(f.Text);
            var (_, act) = answers.Dequeue();
            if (answers.Count > 0) Watch();
            f.BeginInvoke(new Action(() => act(f)));   // out of the Tick
        };
        timer.Start();
    }
}
