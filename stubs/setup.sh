#!/bin/sh
# Stand-in for the old version's uninstaller (InstallShield setup.exe), a Windows program that is not
# part of this project. It only shows that the post-migration screen started it, and with which arguments.
echo "uninstaller stand-in started with: $*"
