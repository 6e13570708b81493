/*
 * Checks that each multicaster call raises the matching event on its wrapped control, with that
 * control as sender, and exits 0 on success.
 */
using System;
using AxTellTailXControl1;

class Tests
{
    static int Main() {
        var ax = new AxTellTailX();
        string seen = "";
        // A handler appends its digit only when the sender is ax, otherwise "?".
        Func<string, EventHandler> h = name => (s, e) => seen += s == ax ? name : "?";
        ax.OnSecondaryInstance += h("1");
        ax.OnMapFileFailure += h("2");
        ax.OnMutexFailure += h("3");
        ax.OnWriteUserString += h("4");
        ax.OnReadUserString += h("5");
        var sink = new AxTellTailXEventMulticaster(ax);
        sink.OnSecondaryInstance();
        sink.OnMapFileFailure();
        sink.OnMutexFailure();
        sink.OnWriteUserString();
        sink.OnReadUserString();
        // This control has no handlers, so seen must stay unchanged.
        new AxTellTailXEventMulticaster(new AxTellTailX()).OnMutexFailure();
        bool ok = seen == "12345";
        Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return ok ? 0 : 1;
    }
}
