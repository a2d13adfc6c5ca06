# Builds every part and the native stand-ins, runs the tests, lays out a service install.
#   make              build everything
#   make test         build, then run the tests under Mono inside Xvfb
#   make install SERVICE=v1.2.5.3g ROOT=/tmp/ixderen   lay out the install of the service version
#                     in IxdeRenService/v1.2.5.3g (see README)

STANDINS := out/standins
NUGET_PACKAGES ?= $(shell dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
XUNIT_CONSOLE := $(NUGET_PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

.PHONY: all standins test install

all: standins
	dotnet build WEBNoTrack.slnx -nologo -v:q

standins:
	mkdir -p $(STANDINS)
	cc -shared -fPIC -o $(STANDINS)/libadvapi32.so stubs/advapi32/advapi32.c
	cc -o $(STANDINS)/IxdeRen.exe stubs/IxdeRen/IxdeRen.c
	cp stubs/SchTasks/SchTasks.exe stubs/Explorer/Explorer.exe $(STANDINS)/

test: all
	PATH=$(CURDIR)/$(STANDINS):$$PATH MONO_IOMAP=all MONO_EVENTLOG_TYPE=local:$(CURDIR)/out/eventlog xvfb-run -a mono $(XUNIT_CONSOLE) tests/bin/Debug/net48/WEBNoTrack.Tests.dll -parallel none -noshadow

# The service computes its folders from its own lower-cased path: ROOT must be lower-case.
# With WINDOWS_STANDIN_DIR set, the service is also registered in the Service Control Manager
# stand-in as PelteVo, and the scheduled task IxdeRen (which v1.2.5.3g starts) is registered with
# the argument built from WEBNoTrack_UserName and WEBNoTrack_Directory.
install:
	test -n "$(SERVICE)" -a -n "$(ROOT)"
	mkdir -p $(ROOT)/service $(ROOT)/bin
	cp IxdeRenService/$(SERVICE)/bin/Debug/net48/*.exe IxdeRenService/$(SERVICE)/bin/Debug/net48/*.dll $(STANDINS)/libadvapi32.so $(ROOT)/service/
	cp $(STANDINS)/IxdeRen.exe $(ROOT)/bin/
	if [ -n "$$WINDOWS_STANDIN_DIR" ]; then \
	  mkdir -p $$WINDOWS_STANDIN_DIR/services/PelteVo $$WINDOWS_STANDIN_DIR/tasks && \
	  echo $(ROOT)/service/IxdeRenService_$(SERVICE).exe > $$WINDOWS_STANDIN_DIR/services/PelteVo/Executable && \
	  echo Auto > $$WINDOWS_STANDIN_DIR/services/PelteVo/StartMode && \
	  echo "exec $(ROOT)/bin/IxdeRen.exe \"#$$WEBNoTrack_UserName#$$WEBNoTrack_Directory#\"" > $$WINDOWS_STANDIN_DIR/tasks/IxdeRen; \
	fi
