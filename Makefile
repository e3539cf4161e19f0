# make test: builds the program and its tests, and runs all the tests.
# make run: builds the program and starts it with the card reader's stand-in on $(PORT).
PORT = /dev/ttyUSB9
PRELOAD = env LD_PRELOAD=$(CURDIR)/stubs/modemlines.so

test: stubs/modemlines.so
	xbuild /nologo /verbosity:quiet tests/Y13R.Tests.csproj
	xvfb-run -a $(PRELOAD) nunit-console -nologo tests/bin/Debug/Y13R.Tests.dll

run: stubs/modemlines.so
	xbuild /nologo /verbosity:quiet src/Y13R.csproj
	exec 3<&0; python3 stubs/reader.py $(PORT) <&3 & $(PRELOAD) mono src/bin/Debug/Y13R.exe; kill $$!

stubs/modemlines.so: stubs/modemlines.c
	gcc -shared -fPIC -o $@ $< -ldl

.PHONY: test run
