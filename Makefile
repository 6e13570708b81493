MCS = mcs -sdk:4.8-api -r:System.Windows.Forms
DLL = AxInterop.TellTailXControl1.dll

$(DLL): src/*.cs stubs/*.cs
	$(MCS) -t:library -out:$@ $^

test: $(DLL)
	$(MCS) -r:$(DLL) -out:Tests.exe tests/*.cs
	xvfb-run -a mono Tests.exe

.PHONY: test
