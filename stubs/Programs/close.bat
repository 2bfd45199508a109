#!/bin/sh
# Stand-in for close.bat, which closes the link to the online population registry after a
# lookup. No link was opened, so it ends at once.
exit 0
