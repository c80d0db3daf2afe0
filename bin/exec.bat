#!/bin/sh
echo Hello from bin/exec.bat
