# make test: builds the stand-in, the library and the tests, and runs the tests.
# make run: builds the stand-in and the example, and starts it on stubs/devices.txt.
export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libole32.so: stubs/ole32.c
	gcc -shared -fPIC -o $@ $<

test: stubs/libole32.so
	dotnet test tests

run: stubs/libole32.so
	dotnet build example
	AXIS_DEVICES=stubs/devices.txt mono example/bin/Debug/net48/Example.exe

.PHONY: test run
